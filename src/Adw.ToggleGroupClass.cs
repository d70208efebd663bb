namespace Adw;

public sealed class ToggleGroupClass
{
    public Adw.Internal.ToggleGroupClassOwnedHandle Handle { get; }

    public ToggleGroupClass(Adw.Internal.ToggleGroupClassOwnedHandle handle)
    {
        Handle = handle;
    }

    public ToggleGroupClass() : this(Adw.Internal.ToggleGroupClassOwnedHandle.Create())
    {
    }

    /// <summary>
    /// Two wrappers count as equal when they are the same object or hold equal handles.
    /// </summary>
    public bool Equals(ToggleGroupClass? other)
    {
        if (other is null)
        {
            return false;
        }

        if (this == other)
        {
            return true;
        }

        return Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj) => (this == obj) || ((obj is ToggleGroupClass other) && Equals(other));

    /// <summary>
    /// Hashes the handle so that the hash agrees with Equals.
    /// </summary>
    public override int GetHashCode() => Handle.GetHashCode();
}
