using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwSpinnerPaintable pointer.
  /// </summary>
  public class SpinnerPaintable {
    [DllImport("Adw", EntryPoint = "adw_spinner_paintable_get_type")]
    [Version("1.6")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a new full reference; widget may be zero.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_spinner_paintable_new")]
    [Version("1.6")]
    public static extern IntPtr New(IntPtr widget);

    /// <summary>
    /// The paintable does not own its widget; zero when there is none.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_spinner_paintable_get_widget")]
    [Version("1.6")]
    public static extern IntPtr GetWidget(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_spinner_paintable_set_widget")]
    [Version("1.6")]
    public static extern void SetWidget(IntPtr self, IntPtr widget);
  }
}
