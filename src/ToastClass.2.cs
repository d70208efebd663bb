namespace Adw;

using System;
using Adw.Internal;

/// <summary>
/// A toast to present to the user.
/// 
/// It is suggested to show these inside a [class@ToastOverlay].
/// </summary>
public sealed class ToastClass
{

    /// <summary>
    /// The class structure handle is owned, so the wrapper is responsible for releasing it.
    /// </summary>
    public Adw.Internal.ToastClassOwnedHandle Handle { get; }

    public ToastClass(Adw.Internal.ToastClassOwnedHandle handle)
    {
        this.Handle = handle;
    }

    /// <summary>
    /// Creates a fresh owned class structure rather than wrapping an existing one.
    /// </summary>
    public unsafe ToastClass() : this(Adw.Internal.ToastClassOwnedHandle.Create())
    {
    }

    /// <summary>
    /// Wrappers compare equal when their handles are equal, even if they are distinct managed
    /// objects.
    /// </summary>
    public bool Equals(ToastClass? other)
    {
        if (other is null)
        {
            return false;
        }

        if (object.ReferenceEquals(this, other))
        {
            return true;
        }

        return Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj)
    {
        if (!object.ReferenceEquals(this, obj))
        {
            return (obj is ToastClass other) && Equals(other);
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Consistent with Equals, which also compares handles only.
    /// </summary>
    public override int GetHashCode()
    {
        return this.Handle.GetHashCode();
    }
}
