/*
 * Declares raw P/Invoke bindings to the native "Adw" library's style manager functions, each
 * mapped by its exported entry-point name. Callers first get a manager pointer from GetDefault or
 * GetForDisplay, then pass it as self to the getters and to SetColorScheme. Returned strings come
 * back as unowned handles, while the accent RGBA comes back as an owned handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwStyleManager pointer.
  /// </summary>
  public class StyleManager {
    /// <summary>
    /// The type id comes back as a native-size unsigned integer, matching the width of a pointer.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_style_manager_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// The default manager, shared and owned by the library.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_style_manager_get_default")]
    public static extern IntPtr GetDefault();

    /// <summary>
    /// Takes a raw display pointer and returns a manager pointer, which can then be passed as self
    /// to the other calls.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_style_manager_get_for_display")]
    public static extern IntPtr GetForDisplay(IntPtr display);

    [DllImport("Adw", EntryPoint = "adw_style_manager_get_accent_color")]
    [Version("1.6")]
    public static extern AccentColor GetAccentColor(IntPtr self);

    /// <summary>
    /// Returns a new RGBA that the caller frees.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_style_manager_get_accent_color_rgba")]
    [Version("1.6")]
    public static extern Gdk.Internal.RGBAOwnedHandle GetAccentColorRgba(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_style_manager_get_color_scheme")]
    public static extern ColorScheme GetColorScheme(IntPtr self);

    /// <summary>
    /// Takes the same ColorScheme enum that GetColorScheme returns, so a value read back can be set
    /// again.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_style_manager_set_color_scheme")]
    public static extern void SetColorScheme(IntPtr self, ColorScheme colorScheme);

    [DllImport("Adw", EntryPoint = "adw_style_manager_get_dark")]
    public static extern bool GetDark(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_style_manager_get_high_contrast")]
    public static extern bool GetHighContrast(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_style_manager_get_system_supports_accent_colors")]
    [Version("1.6")]
    public static extern bool GetSystemSupportsAccentColors(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_style_manager_get_system_supports_color_schemes")]
    public static extern bool GetSystemSupportsColorSchemes(IntPtr self);

    /// <summary>
    /// NULL for the default manager, which follows the default display.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_style_manager_get_display")]
    public static extern IntPtr GetDisplay(IntPtr self);

    /// <summary>
    /// The handle is unowned, so the caller must not free it, unlike the owned handle from
    /// GetAccentColorRgba.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_style_manager_get_document_font_name")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetDocumentFontName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_style_manager_get_monospace_font_name")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetMonospaceFontName(IntPtr self);
  }
}
