using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwLayout pointer.
  /// </summary>
  public class Layout {
    [DllImport("Adw", EntryPoint = "adw_layout_get_type")]
    [Version("1.6")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a full reference; the layout keeps content.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_layout_new")]
    [Version("1.6")]
    public static extern IntPtr New(IntPtr content);

    [DllImport("Adw", EntryPoint = "adw_layout_get_content")]
    [Version("1.6")]
    public static extern IntPtr GetContent(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_layout_get_name")]
    [Version("1.6")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_layout_set_name")]
    [Version("1.6")]
    public static extern void SetName(IntPtr self, GLib.Internal.NullableUtf8StringHandle name);
  }
}
