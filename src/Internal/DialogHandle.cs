using System;

namespace Adw.Internal {
	/// <summary>
	/// An AdwDialog, a widget: when ownsHandle is true, one reference is dropped on release.
	/// </summary>
	public class DialogHandle : Gtk.Internal.WidgetHandle {
		public DialogHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
	}
}
