using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwBreakpointClass: only the GObject class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct BreakpointClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}

	/// <summary>
	/// A class struct in native memory; equal handles point at the same memory.
	/// </summary>
	public abstract class BreakpointClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected BreakpointClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (BreakpointClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is BreakpointClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	public class BreakpointClassOwnedHandle : BreakpointClassHandle {
		public BreakpointClassOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static BreakpointClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<BreakpointClassData>());
			Marshal.StructureToPtr(default(BreakpointClassData), ptr, false);
			return new BreakpointClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
