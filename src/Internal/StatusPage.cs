using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwStatusPage pointer.
  /// </summary>
  public class StatusPage {
    [DllImport("Adw", EntryPoint = "adw_status_page_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_status_page_new")]
    public static extern IntPtr New();

    /// <summary>
    /// The child belongs to the page; zero when there is none.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_status_page_get_child")]
    public static extern IntPtr GetChild(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_status_page_get_description")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetDescription(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_status_page_get_icon_name")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName(IntPtr self);

    /// <summary>
    /// The paintable belongs to the page; zero when there is none.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_status_page_get_paintable")]
    public static extern IntPtr GetPaintable(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_status_page_get_title")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTitle(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_status_page_set_child")]
    public static extern void SetChild(IntPtr self, IntPtr child);

    [DllImport("Adw", EntryPoint = "adw_status_page_set_description")]
    public static extern void SetDescription(IntPtr self, GLib.Internal.NullableUtf8StringHandle description);

    [DllImport("Adw", EntryPoint = "adw_status_page_set_icon_name")]
    public static extern void SetIconName(IntPtr self, GLib.Internal.NullableUtf8StringHandle iconName);

    [DllImport("Adw", EntryPoint = "adw_status_page_set_paintable")]
    public static extern void SetPaintable(IntPtr self, IntPtr paintable);

    [DllImport("Adw", EntryPoint = "adw_status_page_set_title")]
    public static extern void SetTitle(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title);
  }
}
