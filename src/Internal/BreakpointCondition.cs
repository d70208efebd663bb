using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of the AdwBreakpointCondition record. The constructors return
  /// a new condition that the caller frees; NewAnd and NewOr take both operands (transfer full).
  /// </summary>
  public class BreakpointCondition {
    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_get_type")]
    [Version("1.4")]
    public static extern nuint GetGType();

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_new_and")]
    [Version("1.4")]
    public static extern BreakpointConditionOwnedHandle NewAnd(BreakpointConditionHandle condition1, BreakpointConditionHandle condition2);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_new_or")]
    [Version("1.4")]
    public static extern BreakpointConditionOwnedHandle NewOr(BreakpointConditionHandle condition1, BreakpointConditionHandle condition2);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_new_length")]
    [Version("1.4")]
    public static extern BreakpointConditionOwnedHandle NewLength(BreakpointConditionLengthType type, double value, LengthUnit unit);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_new_ratio")]
    [Version("1.4")]
    public static extern BreakpointConditionOwnedHandle NewRatio(BreakpointConditionRatioType type, int width, int height);

    /// <summary>
    /// Returns NULL when str does not parse.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_parse")]
    [Version("1.4")]
    public static extern BreakpointConditionOwnedHandle Parse(GLib.Internal.NonNullableUtf8StringHandle str);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_copy")]
    [Version("1.4")]
    public static extern BreakpointConditionOwnedHandle Copy(BreakpointConditionHandle self);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_free")]
    [Version("1.4")]
    public static extern void Free(BreakpointConditionHandle self);

    /// <summary>
    /// Returns a new string that the caller frees.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_to_string")]
    [Version("1.4")]
    public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle ToString(BreakpointConditionHandle self);
  }
}
