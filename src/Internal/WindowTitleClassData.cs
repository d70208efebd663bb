using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwWindowTitleClass: a final type, so only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct WindowTitleClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}
}
