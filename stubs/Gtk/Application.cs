// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkApplication; it initialises GTK when it starts up.
	/// </summary>
	public class Application : Gio.Application {
		public Application(Internal.ApplicationHandle handle) : base(handle) { }
	}
}

namespace Gtk.Internal {
	public class ApplicationHandle : GObject.Internal.ObjectHandle {
		public ApplicationHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
	}

	/// <summary>
	/// GtkApplicationClass, kept opaque at its native size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 392)]
	public struct ApplicationClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}
}
