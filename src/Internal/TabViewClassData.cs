using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwTabViewClass: a final type's class, only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TabViewClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}
}
