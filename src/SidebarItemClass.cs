namespace Adw;

/// <include file="Documentation/Adw/Adw.SidebarItemClass.xml" path="Class/*" />
public sealed class SidebarItemClass
{
    public Adw.Internal.SidebarItemClassOwnedHandle Handle { get; }

    /// <summary>
    /// Takes over the given owned handle. Disposing it belongs to that handle, not to this class.
    /// </summary>
    public SidebarItemClass(Adw.Internal.SidebarItemClassOwnedHandle handle)
    {
        Handle = handle;
    }

    /// <summary>
    /// Allocates a fresh native class struct through its owned handle.
    /// </summary>
    public SidebarItemClass() : this(Adw.Internal.SidebarItemClassOwnedHandle.Create())
    {
    }


    /// <summary>
    /// Check if the underlying native instances are the equal.
    /// </summary>
    /// <param name="other"><see cref="SidebarItemClass" /> to check against.</param>
    /// <return><c>true</c> if the native objects are equal, <c>false</c> otherwise.</return>
    public bool Equals(SidebarItemClass? other)
    {
        if (other is null)
            return false;

        if (ReferenceEquals(this, other))
            return true;

        // Two instances are equal when their handles point at the same native struct, even if they
        // are different managed wrappers.
        return Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj)
    {
        if (ReferenceEquals(this, obj))
            return true;

        return obj is SidebarItemClass cls && Equals(cls);
    }

    public override int GetHashCode()
    {
        // Hashes the handle, so it stays consistent with Equals.
        return Handle.GetHashCode();
    }
}
