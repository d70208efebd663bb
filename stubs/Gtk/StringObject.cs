// Stand-in for the managed Gtk binding layer, written from what the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// GtkStringObject: the item of a GtkStringList.
	/// </summary>
	public class StringObject : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory {
		public StringObject(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_string_object_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_string_object_get_string")]
		private static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetStringNative(IntPtr self);

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new StringObject(new GObject.Internal.ObjectHandle(handle, owned));

		public string GetString() => GetStringNative(Handle.DangerousGetHandle()).ConvertToString();
	}
}
