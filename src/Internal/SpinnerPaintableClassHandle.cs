/*
 * Wraps a pointer to a native spinner paintable class struct whose only member is GObject class
 * data. The base handle reads that member and treats two handles as equal when they hold the same
 * address. The owned subclass allocates the struct with GLib's allocator, zeroes it, and gives it
 * back to GLib's free when the SafeHandle releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	public abstract class SpinnerPaintableClassHandle : SafeHandle {
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }

		protected SpinnerPaintableClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
		{
		}

		/// <summary>
		/// Marshals the full struct from the pointer and returns its parent member; a closed or
		/// zero handle throws InvalidOperationException instead.
		/// </summary>
		public GObject.Internal.ObjectClassData GetParentClass() => 
			IsClosed || IsInvalid ? 
				throw new InvalidOperationException("Handle is closed or invalid") :
				Marshal.PtrToStructure<SpinnerPaintableClassData>(handle).ParentClass;

		public bool Equals(SpinnerPaintableClassHandle other)
		{
			if (other == null) {
				return false;
			}

			if (this == other) {
				return true;
			}

			// Equality depends on the wrapped address, so two wrappers around one pointer are
			// equal and hash alike.
			return handle.Equals (other.handle);
		}

		public override bool Equals(object obj)
		{
			return (this == obj || (obj is SpinnerPaintableClassHandle h && Equals (h)));
		}

		public override int GetHashCode()
		{
			return handle.GetHashCode ();
		}
	}

	/// <summary>
	/// AdwSpinnerPaintableClass: only the GObject class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SpinnerPaintableClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}

	public class SpinnerPaintableClassOwnedHandle : SpinnerPaintableClassHandle {
		public SpinnerPaintableClassOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static SpinnerPaintableClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<SpinnerPaintableClassData>());
			// Zero-fills the uninitialised allocation; passing false avoids freeing nonexistent
			// prior contents.
			Marshal.StructureToPtr(default(SpinnerPaintableClassData), ptr, false);
			return new SpinnerPaintableClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
