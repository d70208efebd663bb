// Stand-in for the managed Gtk binding layer, written from what src/ and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkListItemFactory: makes the widgets of a list's items.
	/// </summary>
	public class ListItemFactory : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory {
		public ListItemFactory(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_list_item_factory_get_type")]
		private static extern nuint GetGTypeNative();

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new ListItemFactory(new GObject.Internal.ObjectHandle(handle, owned));
	}

	/// <summary>
	/// A GtkSignalListItemFactory, which builds items in its signal handlers.
	/// </summary>
	public class SignalListItemFactory : ListItemFactory, GObject.GTypeProvider, GObject.InstanceFactory {
		public SignalListItemFactory(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_signal_list_item_factory_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_signal_list_item_factory_new")]
		private static extern IntPtr NewNative();

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new SignalListItemFactory(new GObject.Internal.ObjectHandle(handle, owned));

		public static SignalListItemFactory New() => new(new GObject.Internal.ObjectHandle(NewNative(), true));
	}
}
