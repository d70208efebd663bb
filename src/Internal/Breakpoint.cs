using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwBreakpoint pointer.
  /// </summary>
  public class Breakpoint {
    [DllImport("Adw", EntryPoint = "adw_breakpoint_get_type")]
    [Version("1.4")]
    public static extern nuint GetGType();

    /// <summary>
    /// Takes the condition (transfer full) and returns a full reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_new")]
    [Version("1.4")]
    public static extern IntPtr New(BreakpointConditionHandle condition);

    /// <summary>
    /// value may be the null handle.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_add_setter")]
    [Version("1.4")]
    public static extern void AddSetter(IntPtr self, IntPtr @object, GLib.Internal.NonNullableUtf8StringHandle property, GObject.Internal.ValueHandle value);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_add_setters_valist")]
    [Version("1.4")]
    public static extern void AddSettersValist(IntPtr self, IntPtr firstObject, GLib.Internal.NonNullableUtf8StringHandle firstProperty, nint args);

    /// <summary>
    /// The condition stays with the breakpoint; it may be NULL.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_get_condition")]
    [Version("1.4")]
    public static extern BreakpointConditionUnownedHandle GetCondition(IntPtr self);

    /// <summary>
    /// The breakpoint keeps its own copy; condition may be the null handle.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_set_condition")]
    [Version("1.4")]
    public static extern void SetCondition(IntPtr self, BreakpointConditionHandle condition);
  }
}
