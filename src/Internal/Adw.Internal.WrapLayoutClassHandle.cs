using System;
using System.Runtime.InteropServices;
using Gtk.Internal;

namespace Adw.Internal
{
	/// <summary>
	/// Abstract; zero is the only invalid pointer, and the handle starts at zero until set.
	/// </summary>
	public abstract class WrapLayoutClassHandle : SafeHandle
	{
		public sealed override Boolean IsInvalid => handle == IntPtr.Zero;

		protected WrapLayoutClassHandle(Boolean ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public LayoutManagerClassData GetParentClass()
		{
			// Throws rather than read through a closed or null pointer.
			if (IsClosed || IsInvalid)
			{
				throw new InvalidOperationException("Handle is closed or invalid");
			}

			// Copies the native struct on every call, so the result does not track later native
			// changes.
			return Marshal.PtrToStructure<WrapLayoutClassData>(handle).ParentClass;
		}

		public Boolean Equals(WrapLayoutClassHandle other)
		{
			if (other is null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// Equality is by native pointer, not wrapper identity, consistent with GetHashCode.
			return handle.Equals(other.handle);
		}

		public override Boolean Equals(Object obj) => ReferenceEquals(this, obj) || obj is WrapLayoutClassHandle handle && Equals(handle);
		public override Int32 GetHashCode() => handle.GetHashCode();
	}
}
