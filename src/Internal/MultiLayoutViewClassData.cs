using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwMultiLayoutViewClass: only the GtkWidget class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct MultiLayoutViewClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
	}
}
