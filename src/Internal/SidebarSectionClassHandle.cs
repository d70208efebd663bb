using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwSidebarSectionClass: only the GObject class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SidebarSectionClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}

	/// <summary>
	/// A class struct in native memory; equal handles point at the same memory.
	/// </summary>
	public abstract class SidebarSectionClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected SidebarSectionClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (SidebarSectionClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is SidebarSectionClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	public class SidebarSectionClassOwnedHandle : SidebarSectionClassHandle {
		public SidebarSectionClassOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static SidebarSectionClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<SidebarSectionClassData>());
			Marshal.StructureToPtr(default(SidebarSectionClassData), ptr, false);
			return new SidebarSectionClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
