// Stand-in for the managed Gtk binding layer, written from what the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// GtkLabel.
	/// </summary>
	public class Label : Widget, GObject.GTypeProvider, GObject.InstanceFactory {
		public Label(Internal.WidgetHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_label_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_label_new")]
		private static extern IntPtr NewNative(GLib.Internal.NullableUtf8StringHandle str);

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) {
			var label = new Label(new Internal.WidgetHandle(handle));
			GObject.Internal.InstanceCache.AddToggleRef(label);
			return label;
		}

		/// <summary>
		/// The new label's floating reference is sunk into the wrapper's toggle reference.
		/// </summary>
		public static Label New(string? str) {
			using var strHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(str);
			var ptr = NewNative(strHandle);
			var label = GObject.Internal.InstanceWrapper.WrapHandle<Label>(ptr, false);
			GObject.Internal.Object.RefSink(ptr);
			GObject.Internal.Object.Unref(ptr);
			return label;
		}
	}
}
