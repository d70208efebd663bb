using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwBin pointer.
  /// </summary>
  public class Bin {
    [DllImport("Adw", EntryPoint = "adw_bin_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_bin_new")]
    public static extern IntPtr New();

    /// <summary>
    /// The child belongs to the bin; zero when there is none.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_bin_get_child")]
    public static extern IntPtr GetChild(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_bin_set_child")]
    public static extern void SetChild(IntPtr self, IntPtr child);
  }
}
