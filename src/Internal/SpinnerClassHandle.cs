/*
 * Wraps a pointer to a native spinner class struct whose only member is widget class data. The
 * base handle reads that member and compares handles by pointer address. The owned subclass
 * allocates a zeroed struct through GLib and frees it through GLib when the SafeHandle releases
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	public abstract class SpinnerClassHandle : SafeHandle {
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }

		protected SpinnerClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
		{
		}

		/// <summary>
		/// Copies the whole struct out of native memory and returns its parent member, throwing
		/// rather than reading a zero or already released pointer.
		/// </summary>
		public Gtk.Internal.WidgetClassData GetParentClass() => 
			IsClosed || IsInvalid ? 
				throw new InvalidOperationException("Handle is closed or invalid") :
				Marshal.PtrToStructure<SpinnerClassData>(handle).ParentClass;

		public bool Equals(SpinnerClassHandle other)
		{
			if (other == null) {
				return false;
			}

			if (this == other) {
				return true;
			}

			// Separate handle objects count as equal when they wrap the same address, consistent
			// with GetHashCode.
			return handle.Equals (other.handle);
		}

		public override bool Equals(object obj)
		{
			return (this == obj || (obj is SpinnerClassHandle h && Equals (h)));
		}

		public override int GetHashCode()
		{
			return handle.GetHashCode ();
		}
	}

	/// <summary>
	/// AdwSpinnerClass: only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SpinnerClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}

	public class SpinnerClassOwnedHandle : SpinnerClassHandle {
		public SpinnerClassOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static SpinnerClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<SpinnerClassData>());
			// Writing the default value zeroes the new block; false skips destroying old contents,
			// since a fresh block has none.
			Marshal.StructureToPtr(default(SpinnerClassData), ptr, false);
			return new SpinnerClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
