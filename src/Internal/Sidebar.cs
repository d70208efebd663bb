using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of the sidebar; only its type is bound.
  /// </summary>
  public class Sidebar {
    [DllImport("Adw", EntryPoint = "adw_sidebar_get_type")]
    [Version("1.9")]
    public static extern nuint GetGType();
  }
}
