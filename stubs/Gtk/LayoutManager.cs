// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkLayoutManager: it measures and places a widget's children.
	/// </summary>
	public class LayoutManager : GObject.Object {
		public LayoutManager(Internal.LayoutManagerHandle handle) : base(handle) { }

		protected LayoutManager(GObject.CreationData data) : base(data) { }
	}
}

namespace Gtk.Internal {
	public class LayoutManagerHandle : GObject.Internal.ObjectHandle {
		public LayoutManagerHandle(IntPtr handle) : base(handle) { }
	}

	/// <summary>
	/// GtkLayoutManagerClass, kept opaque at its native size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 320)]
	public struct LayoutManagerClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}
}
