using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of AdwPreferencesGroup.
  /// </summary>
  public class PreferencesGroup {
    [DllImport("Adw", EntryPoint = "adw_preferences_group_get_type")]
    public static extern nuint GetGType();
  }
}
