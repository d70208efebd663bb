// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkLayoutManager: it measures and places a widget's children.
	/// </summary>
	public class LayoutManager : GObject.Object, GObject.InstanceFactory {
		public LayoutManager(Internal.LayoutManagerHandle handle) : base(handle) { }

		protected LayoutManager(GObject.CreationData data) : base(data) { }

		/// <summary>
		/// A manager with no wrapper class of its own, such as GtkBinLayout, comes back as this.
		/// </summary>
		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) {
			var manager = new LayoutManager(new Internal.LayoutManagerHandle(handle));
			GObject.Internal.InstanceCache.AddToggleRef(manager);
			return manager;
		}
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
