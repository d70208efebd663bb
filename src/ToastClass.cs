namespace Adw;

using System;

public sealed class ToastClass
{
    public Adw.Internal.ToastClassOwnedHandle Handle { get; }

    public ToastClass(Adw.Internal.ToastClassOwnedHandle handle) => Handle = handle;

    /// <summary>
    /// Allocates a fresh owned handle rather than wrapping an existing one.
    /// </summary>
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
    /// An argument that is not a ToastClass becomes null through the cast and compares false.
    /// </summary>
    public override bool Equals(object obj) => ReferenceEquals(this, obj) || Equals(obj as ToastClass);

    public override int GetHashCode() => Handle.GetHashCode();
}
