/*
 * Holds an owned handle to the native class structure; equality and hash code both come from that
 * handle.
 */
namespace Adw;

using System;
using System.Diagnostics.CodeAnalysis;

/*
 * Adw.WrapBoxClass
 */

public sealed class WrapBoxClass
{
    public Adw.Internal.WrapBoxClassOwnedHandle Handle { get; }

    public WrapBoxClass(Adw.Internal.WrapBoxClassOwnedHandle handle)
    {
        Handle = handle;
    }

    public WrapBoxClass() : this (Adw.Internal.WrapBoxClassOwnedHandle.Create())
    {
    }

    public bool Equals(WrapBoxClass other)
    {
        if(other is null) return false;
        if(ReferenceEquals(this, other)) return true;
        return Handle.Equals(other.Handle);
    }

    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        // A type test sends only WrapBoxClass objects to the typed Equals, so null or other types
        // give false.
        return ReferenceEquals(this, obj) || obj is WrapBoxClass o && Equals(o);
    }

    public override int GetHashCode()
    {
        return Handle.GetHashCode();
    }
}
