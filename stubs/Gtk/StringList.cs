// Stand-in for the managed Gtk binding layer, written from what the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// GtkStringList: a list model of GtkStringObject items.
	/// </summary>
	public class StringList : GObject.Object, Gio.ListModel, GObject.GTypeProvider, GObject.InstanceFactory {
		/// <summary>
		/// GtkStringList also has remove, splice, take and get_string, which this stub leaves out,
		/// so items are read only through the list-model calls at the end of the class.
		/// </summary>
		public StringList(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_string_list_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_string_list_new")]
		private static extern IntPtr NewNative(IntPtr strings);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_string_list_append")]
		private static extern void AppendNative(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle str);

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new StringList(new GObject.Internal.ObjectHandle(handle, owned));

		public static StringList New(string[] strings) {
			using var array = GLib.Internal.Utf8StringArraySizedOwnedHandle.Create(strings);
			return new StringList(new GObject.Internal.ObjectHandle(NewNative(array.DangerousGetHandle()), true));
		}

		public void Append(string str) {
			using var strHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(str);
			AppendNative(Handle.DangerousGetHandle(), strHandle);
		}

		public uint GetNItems() => Gio.Internal.ListModel.GetNItems(Handle.DangerousGetHandle());

		public GObject.Object? GetObject(uint position) =>
			GObject.Internal.InstanceWrapper.WrapNullableHandle<GObject.Object>(Gio.Internal.ListModel.GetObject(Handle.DangerousGetHandle(), position), true);
	}
}
