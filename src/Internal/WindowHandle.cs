using System;

namespace Adw.Internal {
	/// <summary>
	/// An AdwWindow; GTK keeps a toplevel alive until it is destroyed, so the handle is
	/// toggle-managed and owns no reference of its own.
	/// </summary>
	public class WindowHandle : Gtk.Internal.WindowHandle {
		public WindowHandle(IntPtr handle) : base(handle) { }
	}
}
