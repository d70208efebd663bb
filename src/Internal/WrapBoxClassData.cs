using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwWrapBoxClass: a final type, so only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct WrapBoxClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}
}
