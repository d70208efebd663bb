/*
 * Wraps a native split button class-structure record in an owned handle, which is either given by
 * the caller or newly allocated by the parameterless constructor.
 */
namespace Adw
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using static Internal.LibraryImport;

	public sealed class SplitButtonClass
	{
		public Internal.SplitButtonClassOwnedHandle Handle { get; }

		public SplitButtonClass(Internal.SplitButtonClassOwnedHandle handle)
		{
			Handle = handle;

		}

		public SplitButtonClass() : this(Internal.SplitButtonClassOwnedHandle.Create())
		{
		}

		/// <summary>
		/// Equality defers to the handles, and GetHashCode hashes that same handle to stay
		/// consistent.
		/// </summary>
		public bool Equals(SplitButtonClass other)
		{
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object? obj)
		{
			return ReferenceEquals(this, obj) || obj is SplitButtonClass o && Equals(o);
		}

		public override int GetHashCode()
		{
			return Handle.GetHashCode();
		}

	}
}
