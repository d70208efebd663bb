using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwNavigationViewClass: only the GtkWidget class (a final type).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NavigationViewClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}

	/// <summary>
	/// A class struct in native memory; equal handles point at the same memory.
	/// </summary>
	public abstract class NavigationViewClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected NavigationViewClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (NavigationViewClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is NavigationViewClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	public class NavigationViewClassOwnedHandle : NavigationViewClassHandle {
		public NavigationViewClassOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static NavigationViewClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<NavigationViewClassData>());
			Marshal.StructureToPtr(default(NavigationViewClassData), ptr, false);
			return new NavigationViewClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
