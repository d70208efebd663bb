// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System.Runtime.InteropServices;

namespace Gtk.Internal {
	/// <summary>
	/// GtkWindowClass, kept opaque at its native size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 512)]
	public struct WindowClassData {
		public WidgetClassData ParentClass;
	}
}
