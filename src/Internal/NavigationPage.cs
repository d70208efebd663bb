using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points for AdwNavigationPage.
  /// </summary>
  public class NavigationPage {
    [DllImport("Adw", EntryPoint = "adw_navigation_page_get_type")]
    public static extern nuint GetGType();
  }
}
