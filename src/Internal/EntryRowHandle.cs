namespace Adw.Internal;

using Adw;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

public class EntryRowHandle : PreferencesRowHandle
{
	public EntryRowHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }
	/// <summary>
	/// Creates a native row of type T, or a subclass, with initial properties set.
	/// </summary>
	public static EntryRowHandle Create<T>(Dictionary<string, object?>? arg_names = null) where T : EntryRow, GObject.GTypeProvider {
		Type gtype = typeof(T);
		// With no dictionary, zero properties are passed and the object gets only its defaults.
		int n_params = arg_names?.Count ?? 0;
		PropertyInfo[] properties = gtype.GetProperties();
		// Each key must match exactly one public property of T by name, or Single throws; the
		// property's type picks how the value is boxed, and an unhandled type throws
		// NotImplementedException.
		var constructArgs = arg_names?.Select(x => new GObject.ConstructArgument { NameNativePtr = Marshal.StringToHGlobalAnsi(x.Key), Value = properties.Single(y => y.Name == x.Key) switch {
			{ } y when y.PropertyType == typeof(string) => new GObject.Value((string)x.Value), 
			{ } y when y.PropertyType == typeof(bool) => new GObject.Value((bool)x.Value), 
			{ } y when y.PropertyType == typeof(int) => new GObject.Value((int)x.Value), 
			{ } y when typeof(GObject.Object).IsAssignableFrom(y.PropertyType) => new GObject.Value((GObject.Object)x.Value), 
			{ } y when y.PropertyType == typeof(Object) => new GObject.Value((T)x.Value), 
			{ } y when typeof(Widget) == y.PropertyType => new GObject.Value((Widget)x.Value), 
			{ } y when y.PropertyType.IsEnum => new GObject.Value(x.Value, GObject.GeneratedExtensions.GetGType(y.PropertyType)), 
			var y => throw new NotImplementedException($"Don't know how to marshal type {y.PropertyType}"), 
		}}).ToArray() ?? [];
		var constructArgNames = constructArgs.Select(x => x.Name).ToArray();
		var constructArgValues = constructArgs.Select(x => x.Value).ToArray();
		IntPtr ptr = NewWithProperties(ref gtype, (uint)n_params, constructArgNames, constructArgValues);
		EntryRowHandle obj = (EntryRowHandle)Marshaller.PtrToWidget(ptr);
		// Property names were copied to unmanaged memory above, so they are released here, after
		// the native object has been created from them.
		foreach (IntPtr ptr_temp in constructArgs.Select(x => x.NameNativePtr))
			Marshal.FreeHGlobal(ptr_temp);
		return obj;
	}
}
