using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwWrapLayoutClass: a final type, so only the GtkLayoutManager class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct WrapLayoutClassData {
		public Gtk.Internal.LayoutManagerClassData ParentClass;
	}
}
