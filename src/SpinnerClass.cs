/*
 * Wraps an owned handle and gives it value equality: Equals and GetHashCode both defer to the
 * Handle, so wrappers over equal handles match and hash alike.
 */
namespace Adw
{
	using System;

	#pragma warning disable CS1591

	public sealed class SpinnerClass
	{
		public Adw.Internal.SpinnerClassOwnedHandle Handle { get; }

		public SpinnerClass(Adw.Internal.SpinnerClassOwnedHandle handle)
		{
			Handle = handle;
		}

		public SpinnerClass() : this(Adw.Internal.SpinnerClassOwnedHandle.Create())
		{
		}	
		
		/// <summary>
		/// A null argument gives false, and the same reference gives true without consulting the
		/// handles.
		/// </summary>
		public bool Equals(SpinnerClass? other)
		{
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object? obj)
		{
			if (ReferenceEquals(this, obj)) return true;
			return obj is SpinnerClass && Equals((SpinnerClass) obj);
		}

		public override int GetHashCode() => Handle.GetHashCode();
	}
}
