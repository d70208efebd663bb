/*
 * Holds an owned handle to the navigation view's native class record and compares instances by
 * that handle, so two wrappers around the same record are equal and hash alike.
 */
namespace Adw;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

public sealed class NavigationViewClass
{
    public Adw.Internal.NavigationViewClassOwnedHandle Handle { get; }

    public NavigationViewClass(Adw.Internal.NavigationViewClassOwnedHandle handle)
    {
        Handle = handle;
    }

    /// <summary>
    /// Allocates a fresh record through the owned handle's Create, so the new wrapper owns it.
    /// </summary>
    public NavigationViewClass() : this(Adw.Internal.NavigationViewClassOwnedHandle.Create())
    {
    }
    
    public bool Equals(NavigationViewClass? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;
        return Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        return obj is NavigationViewClass other && Equals(other);
    }

    public override int GetHashCode() => Handle.GetHashCode();
}
