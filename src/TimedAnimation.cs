namespace Adw;

using System;
/// <summary>
/// An animation driven by time.
/// 
/// <see cref="TimedAnimation"/> allows specifying easing functions to use, via the
/// <see cref="TimedAnimation:easing"/> property.
/// 
/// It also supports repeating the @target multiple times, whether in the same direction
/// or alternating back and forth via the <see cref="TimedAnimation:repeat-count"/>
/// and <see cref="TimedAnimation:reverse"/> properties.
/// </summary>
[global::GObject.HandleAttribute<global::Adw.Internal.TimedAnimationHandle>]
public sealed class TimedAnimation : global::Adw.Animation, global::GObject.GTypeProvider, global::GObject.InstanceFactory
{
    protected internal TimedAnimation(global::Adw.Internal.TimedAnimationHandle handle) : base(handle) { }
    /// <summary>
    /// Regular C# constructors on native classes will be removed in a future version.
    /// Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.
    /// </summary>
    [global::System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public TimedAnimation(params global::GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments)) { }

    /// <summary>
    /// This constructor is a workaround to keep legacy APIs alive. Do not use it.
    /// </summary>
    [global::System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected TimedAnimation(global::GObject.CreationData data) : base(data) { }
    public static TimedAnimation NewWithProperties(global::GObject.ConstructArgument[] constructArguments)
    {
        var ptr = global::GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments);
        return CreateInstance(ptr);
    }

    /// <summary>
    /// ownsHandle states whether the caller's reference passes to the returned wrapper or stays
    /// with the caller.
    /// </summary>
    public static TimedAnimation NewFromPointer(nint ptr, bool ownsHandle)
    {
        return global::GObject.Internal.InstanceWrapper.WrapHandle<TimedAnimation>(ptr, ownsHandle);
    }

    /// <summary>
    /// duration is in milliseconds, matching the Duration property. from and to are the start and
    /// end values.
    /// </summary>
    public static TimedAnimation New(global::Gtk.Widget widget, double from, double to, uint duration, global::Adw.AnimationTarget target)
    {
        // The native constructor takes over one reference to the target, so an extra one is added
        // first. Without it the animation would consume the reference held by the managed target
        // wrapper, and a later release of that wrapper would drop a reference it no longer owns.
        global::GObject.Internal.Object.Ref(target.Handle.DangerousGetHandle());
        // widget and target must not be null, because their handles are read unconditionally.
        var widgetHandle = widget.Handle.DangerousGetHandle();
        var targetHandle = target.Handle.DangerousGetHandle();
        var result = global::Adw.Internal.TimedAnimation.New(widgetHandle, from, to, duration, targetHandle);
        return CreateInstance(result);
    }

    /// <summary>
    /// Expects a pointer carrying one reference owned by the caller, as the native constructors
    /// return it. That reference is released here once the toggle reference has replaced it.
    /// </summary>
    private static TimedAnimation CreateInstance(IntPtr ptr)
    {
        var handle = new global::Adw.Internal.TimedAnimationHandle(ptr);
        var result = new TimedAnimation(handle);
        // The toggle reference must exist before the constructor's reference is dropped on the
        // next line. Swapping the two steps lets the count reach zero and frees the object. After
        // both steps, the toggle reference alone keeps the native object alive while the wrapper
        // is reachable.
        global::GObject.Internal.InstanceCache.AddToggleRef(result);
        global::GObject.Internal.Object.Unref(ptr);
        return result;
    }

    private static global::GObject.CreationData CreateLegacy(global::GObject.ConstructArgument[] arguments)
    {
        var handle = new global::Adw.Internal.TimedAnimationHandle(global::GObject.Internal.Object.NewWithProperties(
                    GetGType(),
                    arguments
                ));
        return new global::GObject.CreationData
        {
            Handle = handle,
            Setup = obj =>
            {
                // This runs only after the managed object exists, because the toggle reference
                // needs the instance. The reference from NewWithProperties is then dropped, in the
                // same order as in CreateInstance.
                global::GObject.Internal.InstanceCache.AddToggleRef(obj);
                global::GObject.Internal.Object.Unref(obj.Handle.DangerousGetHandle());
            }
        };
    }

    /// <summary>
    /// Gets the GLib type
    /// <para>The GLib type</para>
    /// </summary>
    public static new global::GObject.Type GetGType() => global::Adw.Internal.TimedAnimation.GetGType();
    /// <summary>
    /// Adds a toggle reference and never calls Unref. ownsHandle is not read here, so the pointer's
    /// existing reference count is left as the caller had it.
    /// </summary>
    static object global::GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
    {
        var result = new global::Adw.TimedAnimation(new global::Adw.Internal.TimedAnimationHandle(handle));
        global::GObject.Internal.InstanceCache.AddToggleRef(result);
        return result;
    }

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
        var result = global::Adw.Internal.TimedAnimation.GetAlternate(Handle.DangerousGetHandle());
        return result;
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
        var result = global::Adw.Internal.TimedAnimation.GetDuration(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// <para>
    /// Gets the easing of @self.
    /// </para>
    /// </summary>
    /// <returns>the easing</returns>
    public global::Adw.Easing GetEasing()
    {
        var result = global::Adw.Internal.TimedAnimation.GetEasing(Handle.DangerousGetHandle());
        return result;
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
        var result = global::Adw.Internal.TimedAnimation.GetRepeatCount(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// <para>
    /// Gets the reverse value.
    /// </para>
    /// </summary>
    /// <returns><c>true</c> if @self is reverting, and <c>false</c> otherwise</returns>
    public bool GetReverse()
    {
        var result = global::Adw.Internal.TimedAnimation.GetReverse(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// <para>
    /// Gets the starting value of the tween in @self
    /// </para>
    /// </summary>
    /// <returns>the starting value of the tween</returns>
    public double GetValueFrom()
    {
        var result = global::Adw.Internal.TimedAnimation.GetValueFrom(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// <para>
    /// Gets the ending value of the tween in @self
    /// </para>
    /// </summary>
    /// <returns>the ending value of the tween</returns>
    public double GetValueTo()
    {
        var result = global::Adw.Internal.TimedAnimation.GetValueTo(Handle.DangerousGetHandle());
        return result;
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
        global::Adw.Internal.TimedAnimation.SetAlternate(Handle.DangerousGetHandle(), alternate);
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
        global::Adw.Internal.TimedAnimation.SetDuration(Handle.DangerousGetHandle(), duration);
    }

    /// <summary>
    /// <para>
    /// Sets the easing of @self.
    /// 
    /// See [enum@Adw.Easing].
    /// </para>
    /// </summary>
    public void SetEasing(global::Adw.Easing easing)
    {
        global::Adw.Internal.TimedAnimation.SetEasing(Handle.DangerousGetHandle(), easing);
    }

    /// <summary>
    /// <para>
    /// Sets the repeat count of @self.
    /// </para>
    /// </summary>
    public void SetRepeatCount(uint repeatCount)
    {
        global::Adw.Internal.TimedAnimation.SetRepeatCount(Handle.DangerousGetHandle(), repeatCount);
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
        global::Adw.Internal.TimedAnimation.SetReverse(Handle.DangerousGetHandle(), reverse);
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
        global::Adw.Internal.TimedAnimation.SetValueFrom(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// <para>
    /// Sets the ending value of the tween in @self
    /// </para>
    /// </summary>
    public void SetValueTo(double value)
    {
        global::Adw.Internal.TimedAnimation.SetValueTo(Handle.DangerousGetHandle(), value);
    }
    /// <summary>
    /// Whether to kick in a reverse animation.
    /// </summary>
    public bool Alternate
    {
        // These properties call the native getters and setters directly rather than going through
        // the property definitions below.
        set => SetAlternate(value);
        get => GetAlternate();
    }

    /// <summary>
    /// Animation duration, in milliseconds.
    /// </summary>
    public uint Duration
    {
        // Counted in milliseconds, so 1.5 seconds is 1500. As a uint it tops out at 4294967295 ms,
        // about 49.7 days.
        set => SetDuration(value);
        get => GetDuration();
    }

    /// <summary>
    /// The easing to use.
    /// </summary>
    public global::Adw.Easing Easing
    {
        set => SetEasing(value);
        get => GetEasing();
    }

    /// <summary>
    /// How often the animation should repeat.
    /// </summary>
    public uint RepeatCount
    {
        set => SetRepeatCount(value);
        get => GetRepeatCount();
    }

    /// <summary>
    /// Whether to reverse the animation.
    /// </summary>
    public bool Reverse
    {
        set => SetReverse(value);
        get => GetReverse();
    }

    /// <summary>
    /// The value to animate from.
    /// </summary>
    public double ValueFrom
    {
        set => SetValueFrom(value);
        get => GetValueFrom();
    }

    /// <summary>
    /// The value to animate to.
    /// </summary>
    public double ValueTo
    {
        set => SetValueTo(value);
        get => GetValueTo();
    }
    /// <summary>
    /// Whether to kick in a reverse animation.
    /// </summary>
    public static readonly global::GObject.Property<bool, global::Adw.TimedAnimation> AlternatePropertyDefinition = new("alternate", "Alternate");
    /// <summary>
    /// Animation duration, in milliseconds.
    /// </summary>
    public static readonly global::GObject.Property<uint, global::Adw.TimedAnimation> DurationPropertyDefinition = new("duration", "Duration");
    /// <summary>
    /// The easing to use.
    /// </summary>
    public static readonly global::GObject.Property<global::Adw.Easing, global::Adw.TimedAnimation> EasingPropertyDefinition = new("easing", "Easing");
    /// <summary>
    /// How often the animation should repeat.
    /// </summary>
    public static readonly global::GObject.Property<uint, global::Adw.TimedAnimation> RepeatCountPropertyDefinition = new("repeat-count", "RepeatCount");
    /// <summary>
    /// Whether to reverse the animation.
    /// </summary>
    public static readonly global::GObject.Property<bool, global::Adw.TimedAnimation> ReversePropertyDefinition = new("reverse", "Reverse");
    /// <summary>
    /// The value to animate from.
    /// </summary>
    public static readonly global::GObject.Property<double, global::Adw.TimedAnimation> ValueFromPropertyDefinition = new("value-from", "ValueFrom");
    /// <summary>
    /// The value to animate to.
    /// </summary>
    public static readonly global::GObject.Property<double, global::Adw.TimedAnimation> ValueToPropertyDefinition = new("value-to", "ValueTo");
}
