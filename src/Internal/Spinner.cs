using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points for AdwSpinner.
  /// </summary>
  public class Spinner {
    [DllImport("Adw", EntryPoint = "adw_spinner_get_type")]
    [Version("1.6")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_spinner_new")]
    [Version("1.6")]
    public static extern IntPtr New();
  }
}
