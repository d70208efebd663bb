/*
 * Holds one owned handle, either passed in or made by Create. Both Equals overloads and
 * GetHashCode go by that handle, so two wrappers over equal handles compare equal.
 */
namespace Adw
{
	using System;

	#pragma warning disable CS1591

	public sealed class SpinnerPaintableClass
	{
		public Adw.Internal.SpinnerPaintableClassOwnedHandle Handle { get; }

		public SpinnerPaintableClass(Adw.Internal.SpinnerPaintableClassOwnedHandle handle)
		{
			Handle = handle;
		}

		public SpinnerPaintableClass() : this(Adw.Internal.SpinnerPaintableClassOwnedHandle.Create())
		{
		}	
		
		public bool Equals(SpinnerPaintableClass? other)
		{
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object? obj)
		{
			if (ReferenceEquals(this, obj)) return true;
			// A null or any other type fails the is test and yields false; only then is the typed
			// overload reached.
			return obj is SpinnerPaintableClass && Equals((SpinnerPaintableClass) obj);
		}

		public override int GetHashCode() => Handle.GetHashCode();
	}
}
