namespace Adw;

/// <summary>
/// Value-like wrapper around a native class struct; equality and hashing go through the handle, not
/// through reference identity.
/// </summary>
public sealed partial class ComboRowClass {

    /// <summary>
    /// Holds the owned handle to the class struct. Equality and hashing are based entirely on
    /// this handle.
    /// </summary>
    public Adw.Internal.ComboRowClassOwnedHandle Handle { get; }

    /// <summary>
    /// Wraps an existing class-struct handle without creating a new one.
    /// </summary>
    public ComboRowClass(Adw.Internal.ComboRowClassOwnedHandle handle)
    {
        this.Handle = handle;
    }

    /// <summary>
    /// Creates a fresh owned class-struct handle and passes it to the handle constructor.
    /// </summary>
    public ComboRowClass() : this(Adw.Internal.ComboRowClassOwnedHandle.Create())
    {
    }

    public bool Equals(Adw.ComboRowClass? other)
    {
        if (other == null) { return false; }
        if (this == other) { return true; }
        // Two distinct wrappers are equal when their handles compare equal.
        return this.Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj)
    {
        return this == obj || obj is Adw.ComboRowClass o && this.Equals(o);
    }

    public override int GetHashCode()
    {
        return this.Handle.GetHashCode();
    }
}
