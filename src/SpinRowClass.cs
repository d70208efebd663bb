/*
 * Holds a native spin row class-structure record through an owned handle, and the parameterless
 * constructor allocates a fresh record.
 */
namespace Adw
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using static Internal.LibraryImport;

	public sealed class SpinRowClass
	{
		public Internal.SpinRowClassOwnedHandle Handle { get; }

		public SpinRowClass(Internal.SpinRowClassOwnedHandle handle)
		{
			Handle = handle;

		}

		public SpinRowClass() : this(Internal.SpinRowClassOwnedHandle.Create())
		{
		}

		/// <summary>
		/// Two wrappers are equal when their handles are equal, and GetHashCode uses that same
		/// handle so equal instances hash alike.
		/// </summary>
		public bool Equals(SpinRowClass other)
		{
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object? obj)
		{
			return ReferenceEquals(this, obj) || obj is SpinRowClass o && Equals(o);
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}

	}
}
