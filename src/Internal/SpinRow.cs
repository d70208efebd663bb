using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of AdwSpinRow.
  /// </summary>
  public class SpinRow {
    [DllImport("Adw", EntryPoint = "adw_spin_row_get_type")]
    [Version("1.4")]
    public static extern nuint GetGType();
  }
}
