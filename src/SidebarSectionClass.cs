namespace Adw;

/// <include file="Documentation/Adw/Adw.SidebarSectionClass.xml" path="Class/*" />
public sealed class SidebarSectionClass
{
    public Adw.Internal.SidebarSectionClassOwnedHandle Handle { get; }

    /// <summary>
    /// Takes over the given owned handle. Its lifetime belongs to that handle.
    /// </summary>
    public SidebarSectionClass(Adw.Internal.SidebarSectionClassOwnedHandle handle)
    {
        Handle = handle;
    }

    /// <summary>
    /// Allocates a new native class struct.
    /// </summary>
    public SidebarSectionClass() : this(Adw.Internal.SidebarSectionClassOwnedHandle.Create())
    {
    }


    /// <summary>
    /// Check if the underlying native instances are the equal.
    /// </summary>
    /// <param name="other"><see cref="SidebarSectionClass" /> to check against.</param>
    /// <return><c>true</c> if the native objects are equal, <c>false</c> otherwise.</return>
    public bool Equals(SidebarSectionClass? other)
    {
        if (other is null)
            return false;

        if (ReferenceEquals(this, other))
            return true;

        // Equality is decided by the native struct the handles point at, not by wrapper identity.
        return Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj)
    {
        if (ReferenceEquals(this, obj))
            return true;

        return obj is SidebarSectionClass cls && Equals(cls);
    }

    public override int GetHashCode()
    {
        // Hashes the handle, matching Equals.
        return Handle.GetHashCode();
    }
}
