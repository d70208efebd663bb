using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwTabOverviewClass: a final type's class, only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TabOverviewClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}
}
