using System;
using System.Runtime.InteropServices;
using Gtk.Internal;

namespace Adw.Internal
{
	/// <summary>
	/// Abstract; subclasses decide ownership and release. A zero pointer is the only invalid value,
	/// and the base starts at zero until a real handle is set.
	/// </summary>
	public abstract class WrapBoxClassHandle : SafeHandle
	{
		public sealed override Boolean IsInvalid => handle == IntPtr.Zero;

		protected WrapBoxClassHandle(Boolean ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public WidgetClassData GetParentClass()
		{
			// Reading a closed or zero handle would dereference freed or null native memory, so
			// this throws instead.
			if (IsClosed || IsInvalid)
			{
				throw new InvalidOperationException("Handle is closed or invalid");
			}

			// Copies the whole class struct out of native memory each call; the returned parent
			// data is a snapshot.
			return Marshal.PtrToStructure<WrapBoxClassData>(handle).ParentClass;
		}

		public Boolean Equals(WrapBoxClassHandle other)
		{
			if (other is null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// Two distinct wrappers are equal when they point at the same native struct, matching
			// GetHashCode.
			return handle.Equals(other.handle);
		}

		public override Boolean Equals(Object obj) => ReferenceEquals(this, obj) || obj is WrapBoxClassHandle handle && Equals(handle);
		public override Int32 GetHashCode() => handle.GetHashCode();
	}
}
