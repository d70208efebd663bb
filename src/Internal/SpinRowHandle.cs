/*
 * Wraps a native SpinRow object and creates one from construct arguments by passing their names
 * and values to the native property-based constructor.
 */
using System.Linq;
using GObject.Internal;

namespace Adw.Internal;

public class SpinRowHandle(nint handle, bool ownsHandle) : ActionRowHandle(handle, ownsHandle)
{
    public static SpinRowHandle Create(GObject.ConstructArgument[] constructArguments)
    {
        // Names and values come from constructArguments in the same order, so index i of each
        // array describes one property; an empty array asks for zero properties.
        var nativeHandle = Object.NewWithProperties(
            type: SpinRow.GetGType(),
            nProperties: (uint)constructArguments.Length,
            names: GLib.Internal.Utf8StringArraySizedOwnedHandle.Create([ .. constructArguments.Select(x => x.Name)]),
            values: GObject.Internal.ValueArray2OwnedHandle.Create([ .. constructArguments.Select(x => x.Value)]));
        return new SpinRowHandle(nativeHandle, false);
    }
}
