using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwApplication pointer.
  /// </summary>
  public class Application {
    [DllImport("Adw", EntryPoint = "adw_application_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a new reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_application_new")]
    public static extern IntPtr New(GLib.Internal.NullableUtf8StringHandle applicationId, Gio.ApplicationFlags flags);

    /// <summary>
    /// The style manager belongs to the application.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_application_get_style_manager")]
    public static extern IntPtr GetStyleManager(IntPtr self);
  }
}
