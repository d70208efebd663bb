using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwSidebarItemClass: the GObject class, then four reserved words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SidebarItemClassData {
		public GObject.Internal.ObjectClassData ParentClass;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;
	}

	/// <summary>
	/// A class struct in native memory; equal handles point at the same memory.
	/// </summary>
	public abstract class SidebarItemClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected SidebarItemClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (SidebarItemClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is SidebarItemClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	public class SidebarItemClassOwnedHandle : SidebarItemClassHandle {
		public SidebarItemClassOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static SidebarItemClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<SidebarItemClassData>());
			Marshal.StructureToPtr(default(SidebarItemClassData), ptr, false);
			return new SidebarItemClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
