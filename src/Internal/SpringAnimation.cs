using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of the spring animation; only its type is bound.
  /// </summary>
  public class SpringAnimation {
    [DllImport("Adw", EntryPoint = "adw_spring_animation_get_type")]
    public static extern nuint GetGType();
  }
}
