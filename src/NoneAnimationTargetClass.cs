/*
 * Holds an owned handle to the no-op animation target's native class record and defines equality
 * and hashing by that handle; unlike the navigation view's record, it can only be built from an
 * existing handle.
 */
namespace Adw;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

public sealed class NoneAnimationTargetClass
{
    public Adw.Internal.NoneAnimationTargetClassOwnedHandle Handle { get; }

    public NoneAnimationTargetClass(Adw.Internal.NoneAnimationTargetClassOwnedHandle handle)
    {
        Handle = handle;
    }
    
    public bool Equals(NoneAnimationTargetClass? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;
        return Handle.Equals(other.Handle);
    }

    public override bool Equals(object? obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        return obj is NoneAnimationTargetClass other && Equals(other);
    }

    public override int GetHashCode() => Handle.GetHashCode();
}
