// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkListBoxRow, the base of libadwaita's rows.
	/// </summary>
	public class ListBoxRow : Widget {
		public ListBoxRow(Internal.WidgetHandle handle) : base(handle) { }

		protected ListBoxRow(GObject.CreationData data) : base(data) { }
	}
}

namespace Gtk.Internal {
	/// <summary>
	/// GtkListBoxRowClass, kept opaque at its native size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 480)]
	public struct ListBoxRowClassData {
		public WidgetClassData ParentClass;
	}
}
