using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwToastOverlay pointer.
  /// </summary>
  public class ToastOverlay {
    [DllImport("Adw", EntryPoint = "adw_toast_overlay_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_overlay_new")]
    public static extern IntPtr New();

    /// <summary>
    /// Takes over one reference to the toast.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_overlay_add_toast")]
    public static extern void AddToast(IntPtr self, IntPtr toast);

    [DllImport("Adw", EntryPoint = "adw_toast_overlay_dismiss_all")]
    [Version("1.7")]
    public static extern void DismissAll(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toast_overlay_get_child")]
    public static extern IntPtr GetChild(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toast_overlay_set_child")]
    public static extern void SetChild(IntPtr self, IntPtr child);
  }
}
