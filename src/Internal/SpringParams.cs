using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points for the reference count of an AdwSpringParams.
  /// </summary>
  public class SpringParams {
    [DllImport("Adw", EntryPoint = "adw_spring_params_ref")]
    public static extern IntPtr Ref(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_spring_params_unref")]
    public static extern void Unref(IntPtr self);
  }
}
