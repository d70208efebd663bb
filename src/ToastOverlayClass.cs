namespace Adw;

using System;
using Adw.Internal;

/// <summary>
/// Displays toasts.
/// 
/// <see cref="ToastOverlay"/> places a [class@Gtk.Widget] underneath a
/// <see cref="Toast"/> overlay.
/// 
/// <picture>
///   <source srcset="toast-overlay-dark.png" media="(prefers-color-scheme: dark)">
///   <img src="toast-overlay.png" alt="toast-overlay">
/// </picture>
/// 
/// # Actions
/// 
/// <see cref="ToastOverlay"/> provides actions to add and dismiss toasts. The actions are:
/// - `toast.show-title` - takes a string as parameter, creates a new
///   <see cref="Toast"/> with that title, and shows it. See [method@Adw.Toast.set_title]
///   and [method@Adw.ToastOverlay.add_toast].
/// - `toast.dismiss` - takes 0 as parameter and dismisses all the toasts in the
///   <see cref="ToastOverlay"/>. See [method@Adw.ToastOverlay.dismiss_all].
/// </summary>
public sealed class ToastOverlayClass
{

    /// <summary>
    /// The owned class structure handle is the only state, so identity, equality and hashing all
    /// come from it.
    /// </summary>
    public Adw.Internal.ToastOverlayClassOwnedHandle Handle { get; }

    public ToastOverlayClass(Adw.Internal.ToastOverlayClassOwnedHandle handle)
    {
        this.Handle = handle;
    }

    /// <summary>
    /// Allocates a new owned class structure instead of wrapping an existing handle.
    /// </summary>
    public unsafe ToastOverlayClass() : this(Adw.Internal.ToastOverlayClassOwnedHandle.Create())
    {
    }

    /// <summary>
    /// Equal when handles are equal; a null argument is never equal.
    /// </summary>
    public bool Equals(ToastOverlayClass? other)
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

    /// <summary>
    /// Same reference is true at once; otherwise only another ToastOverlayClass with an equal
    /// handle matches.
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (!object.ReferenceEquals(this, obj))
        {
            return (obj is ToastOverlayClass other) && Equals(other);
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Hash on the handle so that wrappers which compare equal also hash equal.
    /// </summary>
    public override int GetHashCode()
    {
        return this.Handle.GetHashCode();
    }
}
