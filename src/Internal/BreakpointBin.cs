using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwBreakpointBin pointer.
  /// </summary>
  public class BreakpointBin {
    [DllImport("Adw", EntryPoint = "adw_breakpoint_bin_get_type")]
    [Version("1.4")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_bin_new")]
    [Version("1.4")]
    public static extern IntPtr New();

    /// <summary>
    /// Takes a reference to breakpoint (transfer full).
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_bin_add_breakpoint")]
    [Version("1.4")]
    public static extern void AddBreakpoint(IntPtr self, IntPtr breakpoint);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_bin_remove_breakpoint")]
    [Version("1.5")]
    public static extern void RemoveBreakpoint(IntPtr self, IntPtr breakpoint);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_bin_get_child")]
    [Version("1.4")]
    public static extern IntPtr GetChild(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_bin_set_child")]
    [Version("1.4")]
    public static extern void SetChild(IntPtr self, IntPtr child);

    /// <summary>
    /// The breakpoint that applies now, or NULL; it stays with the bin.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_breakpoint_bin_get_current_breakpoint")]
    [Version("1.4")]
    public static extern IntPtr GetCurrentBreakpoint(IntPtr self);
  }
}
