namespace Adw;

using System;
using Adw.Internal;

/// <summary>
/// Plays a tween from one value to another during a fixed duration.
/// 
/// <see cref="TimedAnimation"/> allows specifying easing functions to use, via the
/// <see cref="TimedAnimation:easing"/> property.
/// 
/// It also supports repeating the @target multiple times, whether in the same direction
/// or alternating back and forth via the <see cref="TimedAnimation:repeat-count"/>
/// and <see cref="TimedAnimation:reverse"/> properties.
/// </summary>
public sealed class TimedAnimationClass
{

    /// <summary>
    /// The class structure handle is the only state; equality and hashing both depend on it alone.
    /// </summary>
    public Adw.Internal.TimedAnimationClassOwnedHandle Handle { get; }

    public TimedAnimationClass(Adw.Internal.TimedAnimationClassOwnedHandle handle)
    {
        this.Handle = handle;
    }

    /// <summary>
    /// Equal when both wrappers refer to the same handle, even if they are different managed
    /// objects.
    /// </summary>
    public bool Equals(TimedAnimationClass? other)
    {
        if (other is null)
        {
            return false;
        }

        if (object.ReferenceEquals(this, other))
        {
            return true;
        }

        // Two wrappers are equal when their handles are equal. GetHashCode uses the same handle,
        // so equal instances hash alike.
        return Handle.Equals(other.Handle);
    }

    /// <summary>
    /// A reference match returns true at once; otherwise only another TimedAnimationClass can
    /// compare equal.
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (!object.ReferenceEquals(this, obj))
        {
            return (obj is TimedAnimationClass other) && Equals(other);
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Hashing on the handle keeps GetHashCode consistent with Equals, which compares handles.
    /// </summary>
    public override int GetHashCode()
    {
        return this.Handle.GetHashCode();
    }
}
