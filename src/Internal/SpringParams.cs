using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points of the boxed spring parameters, counted by reference.
  /// </summary>
  public class SpringParams {
    [DllImport("Adw", EntryPoint = "adw_spring_params_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a full reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_spring_params_new")]
    public static extern IntPtr New(double dampingRatio, double mass, double stiffness);

    [DllImport("Adw", EntryPoint = "adw_spring_params_ref")]
    public static extern IntPtr Ref(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_spring_params_unref")]
    public static extern void Unref(IntPtr self);
  }
}
