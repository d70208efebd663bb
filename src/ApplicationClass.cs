/*
 * Wraps an owned handle to a native class structure and delegates equality and hashing to that
 * handle, so two separate wrappers over equal handles compare equal.
 */
using System;

namespace Adw {

	public sealed class ApplicationClass
	{
		public Adw.Internal.ApplicationClassOwnedHandle Handle { get; }

		public ApplicationClass(Adw.Internal.ApplicationClassOwnedHandle handle)
		{
			Handle = handle;
		}

		public ApplicationClass() : this(Adw.Internal.ApplicationClassOwnedHandle.Create()) {}

		public bool Equals(ApplicationClass other)
		{
			if (other is null)
				return false;

			if (ReferenceEquals(this, other))
				return true;

			return Handle.Equals(other.Handle);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(this, obj))
				return true;

			// Null and any object that is not an ApplicationClass return false here, before the
			// typed overload is reached.
			return obj is ApplicationClass other && Equals(other);
		}

		public override int GetHashCode() => Handle.GetHashCode();
	}

}
