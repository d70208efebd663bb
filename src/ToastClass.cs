/*
 * Wraps a ToastClassOwnedHandle so that two instances are equal, and hash alike, whenever their
 * handles are equal.
 */
namespace Adw;

using System;

public sealed partial class ToastClass
{
    public Adw.Internal.ToastClassOwnedHandle Handle { get; }

    public ToastClass(Adw.Internal.ToastClassOwnedHandle handle) => Handle = handle;

    public ToastClass() : this(Adw.Internal.ToastClassOwnedHandle.Create())
    {
    }

    public bool Equals(ToastClass other)
    {
        if(other is null)
            return false;
        if(ReferenceEquals(this, other))
            return true;
        return Handle.Equals(other.Handle);
    }

    /// <summary>
    /// Any argument that is not a ToastClass becomes null through the as cast, so the typed
    /// overload returns false for it.
    /// </summary>
    public override bool Equals(object obj) => ReferenceEquals(this, obj) || Equals(obj as ToastClass);

    public override int GetHashCode() => Handle.GetHashCode();
}
