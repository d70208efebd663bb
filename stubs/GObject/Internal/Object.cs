// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace GObject.Internal {
	/// <summary>
	/// Raw GObject entry points.
	/// </summary>
	public static class Object {
		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_get_type")]
		public static extern nuint GetGType();

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_ref")]
		public static extern IntPtr Ref(IntPtr @object);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_ref_sink")]
		public static extern IntPtr RefSink(IntPtr @object);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_unref")]
		public static extern void Unref(IntPtr @object);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_new_with_properties")]
		private static extern IntPtr NewWithProperties(nuint objectType, uint nProperties, IntPtr names, IntPtr values);

		/// <summary>
		/// Returns a full reference, or a floating one for initially unowned types.
		/// </summary>
		public static IntPtr NewWithProperties(Type type, uint nProperties, GLib.Internal.Utf8StringArraySizedOwnedHandle names, ValueArray2OwnedHandle values) {
			using (names)
			using (values)
				return NewWithProperties(type.Value, nProperties, names.DangerousGetHandle(), values.DangerousGetHandle());
		}

		public static IntPtr NewWithProperties(Type type, GObject.ConstructArgument[] constructArguments) {
			var names = new string[constructArguments.Length];
			var values = new GObject.Value[constructArguments.Length];
			for (var i = 0; i < constructArguments.Length; i++) {
				names[i] = constructArguments[i].Name;
				values[i] = constructArguments[i].Value;
			}
			return NewWithProperties(type, (uint) names.Length, GLib.Internal.Utf8StringArraySizedOwnedHandle.Create(names), ValueArray2OwnedHandle.Create(values));
		}

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_add_toggle_ref")]
		internal static extern unsafe void AddToggleRef(IntPtr @object, delegate* unmanaged<IntPtr, IntPtr, int, void> notify, IntPtr data);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_remove_toggle_ref")]
		internal static extern unsafe void RemoveToggleRef(IntPtr @object, delegate* unmanaged<IntPtr, IntPtr, int, void> notify, IntPtr data);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_weak_ref")]
		internal static extern unsafe void WeakRef(IntPtr @object, delegate* unmanaged<IntPtr, IntPtr, void> notify, IntPtr data);

		/// <summary>
		/// The GType of an instance: the first field of a GTypeInstance points at its class,
		/// whose first field is the GType.
		/// </summary>
		internal static nuint TypeOf(IntPtr instance) => (nuint) Marshal.ReadIntPtr(Marshal.ReadIntPtr(instance));

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_parent")]
		internal static extern nuint TypeParent(nuint type);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_fundamental")]
		internal static extern nuint TypeFundamental(nuint type);
	}
}
