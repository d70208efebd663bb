/*
 * Wraps a native SpringAnimation object and creates one by handing the construct arguments' names
 * and values, as parallel arrays, to the native property-based constructor.
 */
using System.Linq;
using GObject.Internal;

namespace Adw.Internal;

public class SpringAnimationHandle(nint handle, bool ownsHandle) : AnimationHandle(handle, ownsHandle)
{
    public static SpringAnimationHandle Create(GObject.ConstructArgument[] constructArguments)
    {
        var nativeHandle = Object.NewWithProperties(
            type: SpringAnimation.GetGType(),
            nProperties: (uint)constructArguments.Length,
            names: GLib.Internal.Utf8StringArraySizedOwnedHandle.Create([ .. constructArguments.Select(x => x.Name)]),
            values: GObject.Internal.ValueArray2OwnedHandle.Create([ .. constructArguments.Select(x => x.Value)]));
        // Unlike the spin row factory, this one passes true for ownsHandle when wrapping the newly
        // created native object.
        return new SpringAnimationHandle(nativeHandle, true);
    }
}
