namespace Adw.Internal;

using Adw;
using System;
using System.Linq;

public class EntryRowHandle : PreferencesRowHandle
{
	public EntryRowHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }
	/// <summary>
	/// Creates a native row of type T, or a subclass, with initial properties set.
	/// </summary>
	public static EntryRowHandle Create<T>(GObject.ConstructArgument[] constructArguments) where T : EntryRow, GObject.GTypeProvider {
		// Names and values come from the same list in the same order, so index i pairs each name
		// with its value; the names are the native property names.
		var nativeHandle = GObject.Internal.Object.NewWithProperties(
			type: T.GetGType(),
			nProperties: (uint)constructArguments.Length,
			names: GLib.Internal.Utf8StringArraySizedOwnedHandle.Create([ .. constructArguments.Select(x => x.Name)]),
			values: GObject.Internal.ValueArray2OwnedHandle.Create([ .. constructArguments.Select(x => x.Value)]));
		// Like New, the floating reference is left for a parent to sink.
		return new EntryRowHandle(nativeHandle, false);
	}
}
