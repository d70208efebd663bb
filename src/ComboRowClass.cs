namespace Adw;

/// <summary>
/// Value-like wrapper around a native class struct; equality and hashing go through the handle, not
/// through reference identity.
/// </summary>
public sealed class ComboRowClass {

    public Adw.Internal.ComboRowClassOwnedHandle Handle { get; }

    public ComboRowClass(Adw.Internal.ComboRowClassOwnedHandle handle)
    {
        this.Handle = handle;
    }

    public ComboRowClass() : this(Adw.Internal.ComboRowClassOwnedHandle.Create())
    {
    }

    public bool Equals(Adw.ComboRowClass? other)
    {
        if (((object) other) == null) { return false; }
        if (((object) this) == ((object) other)) { return true; }
        // Two distinct wrappers are equal when their handles compare equal.
        return this.Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj)
    {
        return ((object) this)==(obj) ? true : obj is Adw.ComboRowClass o && this.Equals(o);
    }

    public override int GetHashCode()
    {
        return this.Handle.GetHashCode();
    }
}
