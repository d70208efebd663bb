namespace Adw;

using System;

public sealed class TimedAnimationClass
{
    public Adw.Internal.TimedAnimationClassOwnedHandle Handle { get; }

    public TimedAnimationClass(Adw.Internal.TimedAnimationClassOwnedHandle handle) => Handle = handle;

    public bool Equals(TimedAnimationClass other)
    {
        if(other is null)
            return false;
        if(ReferenceEquals(this, other))
            return true;
        // Two wrappers are equal when their handles are equal. GetHashCode uses the same handle,
        // so equal instances hash alike.
        return Handle.Equals(other.Handle);
    }

    public override bool Equals(object obj) => ReferenceEquals(this, obj) || Equals(obj as TimedAnimationClass);

    public override int GetHashCode() => Handle.GetHashCode();
}
