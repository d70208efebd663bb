using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of the target that does nothing.
  /// </summary>
  public class NoneAnimationTarget {
    [DllImport("Adw", EntryPoint = "adw_none_animation_target_get_type")]
    [Version("1.9")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a full reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_none_animation_target_new")]
    [Version("1.9")]
    public static extern IntPtr New();
  }
}
