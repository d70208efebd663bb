/*
 * Holds an owned handle to the layout slot class struct; the parameterless constructor creates a
 * new one, and equality and hash codes follow the handle, not the wrapper object.
 */
namespace Adw;

using System;
using static GLib.AbiStructExtension;


/// <remarks>
/// Opaque struct, must not be accessed directly
/// </remarks>
public sealed class LayoutSlotClass
{
    public Adw.Internal.LayoutSlotClassOwnedHandle Handle { get; }

    public LayoutSlotClass(Adw.Internal.LayoutSlotClassOwnedHandle handle)
    {
        Handle = handle;
    }

    public LayoutSlotClass() : this(Adw.Internal.LayoutSlotClassOwnedHandle.Create())
    {}

    public bool Equals (LayoutSlotClass other)
    {
        // A null argument is never equal, so this overload returns false before reading
        // other.Handle.
        if (other is null) {
            return false;
        }

        if (ReferenceEquals (this, other)) {
            return true;
        }

        return Handle.Equals(other.Handle);
    }

    public override bool Equals (object? obj)
    {
        if (ReferenceEquals (this, obj)) {
            return true;
        }

        return obj is LayoutSlotClass other && Equals (other);
    }

    public override int GetHashCode ()
        => Handle.GetHashCode ();
}
