using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwSwipeableInterface: the GTypeInterface, five vfunc slots and four reserved words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SwipeableInterfaceData {
		public GObject.Internal.TypeInterfaceData Parent;
		public IntPtr GetDistance;
		public IntPtr GetSnapPoints;
		public IntPtr GetProgress;
		public IntPtr GetCancelProgress;
		public IntPtr GetSwipeArea;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;
	}

	/// <summary>
	/// An interface struct in native memory; equal handles point at the same memory.
	/// </summary>
	public abstract class SwipeableInterfaceHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected SwipeableInterfaceHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (SwipeableInterfaceHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is SwipeableInterfaceHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	public class SwipeableInterfaceOwnedHandle : SwipeableInterfaceHandle {
		public SwipeableInterfaceOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static SwipeableInterfaceOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<SwipeableInterfaceData>());
			Marshal.StructureToPtr(default(SwipeableInterfaceData), ptr, false);
			return new SwipeableInterfaceOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
