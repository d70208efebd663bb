using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwViewSwitcherBarClass: a final type's class, only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ViewSwitcherBarClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}
}
