// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace GObject {
	/// <summary>
	/// A GObject property, read and written through a GValue of the property's type. The owner
	/// may be an interface that the wrapper implements.
	/// </summary>
	public class Property<TValue, TObject> {
		public string UnmanagedName { get; }
		public string ManagedName { get; }

		public Property(string unmanagedName, string managedName) {
			UnmanagedName = unmanagedName;
			ManagedName = managedName;
		}

		public TValue Get(TObject obj) {
			var ptr = Internal.PropertyNative.InstanceOf(obj);
			using var value = new Value(Internal.PropertyNative.ValueTypeOf(ptr, UnmanagedName));
			using var name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(UnmanagedName);
			Internal.PropertyNative.GetProperty(ptr, name, value.Handle);
			return (TValue) value.Extract(typeof(TValue))!;
		}

		public void Set(TObject obj, TValue value) {
			var ptr = Internal.PropertyNative.InstanceOf(obj);
			using var gvalue = new Value(Internal.PropertyNative.ValueTypeOf(ptr, UnmanagedName));
			gvalue.Set(value);
			using var name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(UnmanagedName);
			Internal.PropertyNative.SetProperty(ptr, name, gvalue.Handle);
		}
	}
}

namespace GObject.Internal {
	internal static class PropertyNative {
		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_get_property")]
		public static extern void GetProperty(IntPtr @object, GLib.Internal.NonNullableUtf8StringHandle propertyName, ValueHandle value);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_set_property")]
		public static extern void SetProperty(IntPtr @object, GLib.Internal.NonNullableUtf8StringHandle propertyName, ValueHandle value);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_class_find_property")]
		private static extern IntPtr FindProperty(IntPtr objectClass, GLib.Internal.NonNullableUtf8StringHandle propertyName);

		public static IntPtr InstanceOf(object? owner) =>
			owner is GObject.Object obj ? obj.Handle.DangerousGetHandle() : throw new ArgumentNullException(nameof(owner));

		/// <summary>
		/// The value type of the named property: GParamSpec.value_type follows the type instance,
		/// the name and the flags.
		/// </summary>
		public static nuint ValueTypeOf(IntPtr instance, string propertyName) {
			using var name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(propertyName);
			var pspec = FindProperty(Marshal.ReadIntPtr(instance), name);
			if (pspec == IntPtr.Zero)
				throw new ArgumentException($"{TypeName.Of(Object.TypeOf(instance))} has no property \"{propertyName}\"");
			return (nuint) Marshal.ReadIntPtr(pspec, 3 * IntPtr.Size);
		}
	}
}
