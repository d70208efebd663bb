/*
 * Declares P/Invoke bindings that call straight into the native Adw library to create a timed
 * animation and read or change its settings. The members are static externs with no managed state.
 * The pointer that New returns is the self that every getter and setter takes, so New must run
 * first. Values cross by value: doubles for the endpoints, uint for duration and repeat count,
 * bool flags and the Easing enum.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwTimedAnimation pointer.
  /// </summary>
  public class TimedAnimation {
    /// <summary>
    /// The GType id comes back as a pointer-sized unsigned integer, matching the native GType width
    /// on both 32- and 64-bit platforms.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Takes over one reference to target. The result is annotated transfer none, yet it carries
    /// the reference of the new object, which the caller releases.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_timed_animation_new")]
    public static extern IntPtr New(IntPtr widget, double from, double to, uint duration, IntPtr target);

    /// <summary>
    /// Default bool marshalling uses a 4-byte value, which lines up with the native gboolean int.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_alternate")]
    public static extern bool GetAlternate(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_set_alternate")]
    public static extern void SetAlternate(IntPtr self, bool alternate);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_duration")]
    public static extern uint GetDuration(IntPtr self);

    /// <summary>
    /// The uint parameter rules out negative durations at the call site.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_timed_animation_set_duration")]
    public static extern void SetDuration(IntPtr self, uint duration);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_easing")]
    public static extern Easing GetEasing(IntPtr self);

    /// <summary>
    /// Easing crosses as its underlying integer, so its members must keep the native numbering.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_timed_animation_set_easing")]
    public static extern void SetEasing(IntPtr self, Easing easing);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_repeat_count")]
    public static extern uint GetRepeatCount(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_set_repeat_count")]
    public static extern void SetRepeatCount(IntPtr self, uint repeatCount);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_reverse")]
    public static extern bool GetReverse(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_set_reverse")]
    public static extern void SetReverse(IntPtr self, bool reverse);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_value_from")]
    public static extern double GetValueFrom(IntPtr self);

    /// <summary>
    /// The from and to values given to New can be changed later through these two setters.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_timed_animation_set_value_from")]
    public static extern void SetValueFrom(IntPtr self, double value);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_get_value_to")]
    public static extern double GetValueTo(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_timed_animation_set_value_to")]
    public static extern void SetValueTo(IntPtr self, double value);
  }
}
