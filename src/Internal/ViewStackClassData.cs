using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwViewStackClass: a final type's class, only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ViewStackClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}
}
