// Stand-in for the managed Gtk binding layer, written from what src/ and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkPopover.
	/// </summary>
	public class Popover : Widget, GObject.GTypeProvider, GObject.InstanceFactory {
		public Popover(Internal.WidgetHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_popover_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_popover_new")]
		private static extern IntPtr NewNative();

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) {
			var popover = new Popover(new Internal.WidgetHandle(handle));
			GObject.Internal.InstanceCache.AddToggleRef(popover);
			return popover;
		}

		/// <summary>
		/// The new popover's floating reference is sunk into the wrapper's toggle reference.
		/// </summary>
		public static Popover New() {
			var ptr = NewNative();
			var popover = GObject.Internal.InstanceWrapper.WrapHandle<Popover>(ptr, false);
			GObject.Internal.Object.RefSink(ptr);
			GObject.Internal.Object.Unref(ptr);
			return popover;
		}
	}
}
