using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of AdwPasswordEntryRow; its text goes through GtkEditable.
  /// </summary>
  public class PasswordEntryRow {
    [DllImport("Adw", EntryPoint = "adw_password_entry_row_get_type")]
    [Version("1.2")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_password_entry_row_new")]
    [Version("1.2")]
    public static extern IntPtr New();
  }
}
