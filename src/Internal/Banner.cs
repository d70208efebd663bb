/*
 * Binds the native banner calls through P/Invoke, one static extern per call, with no managed
 * state. Callers pass a live banner pointer as self, and strings cross as GLib string handles: the
 * title must be non-null, while the button label may be null. Most calls are marked for version
 * 1.3, and the button style pair for 1.7.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwBanner pointer.
  /// </summary>
  public class Banner {
    [DllImport("Adw", EntryPoint = "adw_banner_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_banner_new")]
    [Version("1.3")]
    public static extern IntPtr New(GLib.Internal.NonNullableUtf8StringHandle title);

    /// <summary>
    /// The label returns as a nullable string handle, matching the setter below, which also accepts
    /// null.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_banner_get_button_label")]
    [Version("1.3")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetButtonLabel(IntPtr self);

    /// <summary>
    /// The style crosses as a BannerButtonStyle enum value, and both style calls need version 1.7.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_banner_get_button_style")]
    [Version("1.7")]
    public static extern BannerButtonStyle GetButtonStyle(IntPtr self);

    /// <summary>
    /// The bool relies on default P/Invoke marshalling as a 4-byte value to match the native
    /// gboolean.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_banner_get_revealed")]
    [Version("1.3")]
    public static extern bool GetRevealed(IntPtr self);

    /// <summary>
    /// The returned handle type allows null, although New and SetTitle accept only non-null titles.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_banner_get_title")]
    [Version("1.3")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTitle(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_banner_get_use_markup")]
    [Version("1.3")]
    public static extern bool GetUseMarkup(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_banner_set_button_label")]
    [Version("1.3")]
    public static extern void SetButtonLabel(IntPtr self, GLib.Internal.NullableUtf8StringHandle label);

    [DllImport("Adw", EntryPoint = "adw_banner_set_button_style")]
    [Version("1.7")]
    public static extern void SetButtonStyle(IntPtr self, BannerButtonStyle style);

    [DllImport("Adw", EntryPoint = "adw_banner_set_revealed")]
    [Version("1.3")]
    public static extern void SetRevealed(IntPtr self, bool revealed);

    [DllImport("Adw", EntryPoint = "adw_banner_set_title")]
    [Version("1.3")]
    public static extern void SetTitle(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title);

    [DllImport("Adw", EntryPoint = "adw_banner_set_use_markup")]
    [Version("1.3")]
    public static extern void SetUseMarkup(IntPtr self, bool useMarkup);
  }
}
