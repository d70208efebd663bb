namespace Adw;

using Adw.Internal;
using GObject;
using GObject.Internal;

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
[GObject.HandleAttribute<Adw.Internal.TimedAnimationHandle>]
public sealed class TimedAnimation : Adw.Animation, GObject.GTypeProvider, GObject.InstanceFactory
{
    /// <summary>
    /// <para>
    /// Creates a new <see cref="TimedAnimation"/> with @target.
    /// </para>
    /// </summary>
    /// <returns>The new <see cref="TimedAnimation"/> instance</returns>
    public static new Adw.TimedAnimation New(Gtk.Widget widget, double from, double to, uint duration, Adw.AnimationTarget target)
    {
        // The native constructor takes ownership of the target, so an extra reference is added
        // first; without it the managed AnimationTarget wrapper and the animation would both
        // release the same single reference.
        GObject.Internal.Object.Ref(target.Handle.DangerousGetHandle());
        // The wrapper is created with ownsHandle false, meaning this wrapper does not take over
        // the reference returned by the native constructor; Toast.New passes true for the same
        // situation, so the two factories differ in who releases the new object.
        return TimedAnimation.CreateIntern(Adw.Internal.TimedAnimation.New(widget.Handle.DangerousGetHandle(), from, to, duration, target.Handle.DangerousGetHandle()), false);
    }

    #region Constructors and Factory Methods

    /// <summary>
    /// The handle is only up-cast to the base animation handle; the typed TimedAnimationHandle
    /// still carries the ownership flag that decides whether disposal releases the native object.
    /// </summary>
    public TimedAnimation(Adw.Internal.TimedAnimationHandle handle) : base((Adw.Internal.AnimationHandle) handle)
    {
    }

    /// <summary>
    /// Constructs a new instance of <see cref="TimedAnimation" />.
    /// </summary>
    /// <param name="constructArguments">The construct arguments</param>
    public TimedAnimation(params ConstructArgument[] constructArguments) : this(TimedAnimationHandle.Create(constructArguments))
    {
    }

    /// <summary>
    /// Gets the GLib type
    /// <para>The GLib type</para>
    /// </summary>
    public static new GObject.Type GetGType()
    {
        return Adw.Internal.TimedAnimation.GetGType();
    }

    /// <summary>
    /// Factory hook used when native code hands back an instance whose managed wrapper must be
    /// built from a raw pointer; ownsHandle is passed through unchanged.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
    {
        return TimedAnimation.CreateIntern(handle, ownsHandle);
    }

    /// <summary>
    /// Single place where a raw pointer becomes a wrapper, so every creation path shares the same
    /// ownership handling.
    /// </summary>
    private static TimedAnimation CreateIntern(nint handle, bool ownsHandle)
    {
        return new TimedAnimation(new TimedAnimationHandle(handle, ownsHandle));
    }
    #endregion

    #region Methods
    /// <summary>
    /// <para>
    /// Gets the current alternate value.
    /// </para>
    /// </summary>
    /// <returns><c>true</c> if @self is alternating, and <c>false</c> otherwise</returns>
    public bool GetAlternate()
    {
        // Every getter and setter reads and writes native state directly; no value is cached on
        // the managed side, so changes made from native code are seen at once.
        return Adw.Internal.TimedAnimation.GetAlternate(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the duration of @self
    /// </para>
    /// </summary>
    /// <returns>the duration of @self, in milliseconds</returns>
    public uint GetDuration()
    {
        // Duration is in milliseconds, unlike Toast.Timeout, which is in seconds.
        return Adw.Internal.TimedAnimation.GetDuration(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the easing of @self.
    /// </para>
    /// </summary>
    /// <returns>the easing</returns>
    public Adw.Easing GetEasing()
    {
        return Adw.Internal.TimedAnimation.GetEasing(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the repeat count of @self.
    /// </para>
    /// </summary>
    /// <returns>the repeat count of the animation</returns>
    public uint GetRepeatCount()
    {
        // Returns the stored count unchanged; its meaning for zero is decided natively.
        return Adw.Internal.TimedAnimation.GetRepeatCount(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the reverse value.
    /// </para>
    /// </summary>
    /// <returns><c>true</c> if @self is reverting, and <c>false</c> otherwise</returns>
    public bool GetReverse()
    {
        return Adw.Internal.TimedAnimation.GetReverse(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the starting value of the tween in @self
    /// </para>
    /// </summary>
    /// <returns>the starting value of the tween</returns>
    public double GetValueFrom()
    {
        return Adw.Internal.TimedAnimation.GetValueFrom(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the ending value of the tween in @self
    /// </para>
    /// </summary>
    /// <returns>the ending value of the tween</returns>
    public double GetValueTo()
    {
        return Adw.Internal.TimedAnimation.GetValueTo(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Sets whether or not @self is alternating.
    /// 
    /// Alternating animations only make sense while repeating, causing the animation
    /// to play alternatively forward and backward.
    /// </para>
    /// </summary>
    public void SetAlternate(bool alternate)
    {
        // Alternate only changes playback when the animation repeats; with a single play it has no
        // visible effect.
        Adw.Internal.TimedAnimation.SetAlternate(Handle.DangerousGetHandle(), alternate);
    }

    /// <summary>
    /// <para>
    /// Sets the duration of @self
    /// </para>
    /// </summary>
    public void SetDuration(uint duration)
    {
        // The value is an unsigned count of milliseconds, so a negative duration cannot be
        // expressed; for example 250 means a quarter of a second.
        Adw.Internal.TimedAnimation.SetDuration(Handle.DangerousGetHandle(), duration);
    }

    /// <summary>
    /// <para>
    /// Sets the easing of @self.
    /// 
    /// See [enum@Adw.Easing].
    /// </para>
    /// </summary>
    public void SetEasing(Adw.Easing easing)
    {
        Adw.Internal.TimedAnimation.SetEasing(Handle.DangerousGetHandle(), easing);
    }

    /// <summary>
    /// <para>
    /// Sets the repeat count of @self.
    /// </para>
    /// </summary>
    public void SetRepeatCount(uint repeatCount)
    {
        Adw.Internal.TimedAnimation.SetRepeatCount(Handle.DangerousGetHandle(), repeatCount);
    }

    /// <summary>
    /// <para>
    /// Sets whether or not @self is reverting.
    /// 
    /// Reverting will play the animation backward, from the end value to the starting
    /// one.
    /// </para>
    /// </summary>
    public void SetReverse(bool reverse)
    {
        // Reverse swaps the direction of travel, so with from 0 and to 100 the value moves from
        // 100 towards 0.
        Adw.Internal.TimedAnimation.SetReverse(Handle.DangerousGetHandle(), reverse);
    }

    /// <summary>
    /// <para>
    /// Sets the starting value of the tween in @self
    /// </para>
    /// </summary>
    public void SetValueFrom(double value)
    {
        // Changing the start value does not touch the end value; both are kept as independent
        // doubles.
        Adw.Internal.TimedAnimation.SetValueFrom(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// <para>
    /// Sets the ending value of the tween in @self
    /// </para>
    /// </summary>
    public void SetValueTo(double value)
    {
        Adw.Internal.TimedAnimation.SetValueTo(Handle.DangerousGetHandle(), value);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Whether the animation is alternating.
    /// 
    /// Alternating animations only make sense while repeating, causing the animation
    /// to play alternatively forward and backward.
    /// </summary>
    public bool Alternate
    {
        // The property and GetAlternate call the same native function, so either form may be used
        // interchangeably.
        get
        {
            return Adw.Internal.TimedAnimation.GetAlternate(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.TimedAnimation.SetAlternate(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The duration of the animation, in milliseconds.
    /// </summary>

    public uint Duration
    {
        get
        {
            return Adw.Internal.TimedAnimation.GetDuration(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.TimedAnimation.SetDuration(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The easing function used for the animation.
    /// </summary>

    public Adw.Easing Easing
    {
        get
        {
            return Adw.Internal.TimedAnimation.GetEasing(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.TimedAnimation.SetEasing(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The number of times to play the animation.
    /// </summary>

    public uint RepeatCount
    {
        get
        {
            return Adw.Internal.TimedAnimation.GetRepeatCount(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.TimedAnimation.SetRepeatCount(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// Whether the animation is reverting.
    /// 
    /// Reverting will play the animation backward, from the end value to the starting
    /// one.
    /// </summary>
    public bool Reverse
    {
        get
        {
            return Adw.Internal.TimedAnimation.GetReverse(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.TimedAnimation.SetReverse(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The initial value to start the animation with.
    /// </summary>

    public double ValueFrom
    {
        get
        {
            return Adw.Internal.TimedAnimation.GetValueFrom(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.TimedAnimation.SetValueFrom(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The end value to finish the animation with.
    /// </summary>

    public double ValueTo
    {
        get
        {
            return Adw.Internal.TimedAnimation.GetValueTo(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.TimedAnimation.SetValueTo(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The string is the native property name and the second argument is the managed member name;
    /// the native name must match exactly or lookups by name fail.
    /// </summary>
    public static readonly Property<bool, Adw.TimedAnimation> AlternatePropertyDefinition = new Property<bool, Adw.TimedAnimation>("alternate", "Alternate");
    public static readonly Property<uint, Adw.TimedAnimation> DurationPropertyDefinition = new Property<uint, Adw.TimedAnimation>("duration", "Duration");
    public static readonly Property<Adw.Easing, Adw.TimedAnimation> EasingPropertyDefinition = new Property<Adw.Easing, Adw.TimedAnimation>("easing", "Easing");
    /// <summary>
    /// The native name uses a hyphen while the managed name is in Pascal case; both forms must be
    /// kept in step.
    /// </summary>
    public static readonly Property<uint, Adw.TimedAnimation> RepeatCountPropertyDefinition = new Property<uint, Adw.TimedAnimation>("repeat-count", "RepeatCount");
    public static readonly Property<bool, Adw.TimedAnimation> ReversePropertyDefinition = new Property<bool, Adw.TimedAnimation>("reverse", "Reverse");
    public static readonly Property<double, Adw.TimedAnimation> ValueFromPropertyDefinition = new Property<double, Adw.TimedAnimation>("value-from", "ValueFrom");
    public static readonly Property<double, Adw.TimedAnimation> ValueToPropertyDefinition = new Property<double, Adw.TimedAnimation>("value-to", "ValueTo");
    #endregion
}
