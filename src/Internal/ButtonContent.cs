/*
 * Declares P/Invoke bindings into libadwaita for the button content widget: a type query, a
 * constructor, and getter/setter pairs for icon name, label, mnemonic underline and can-shrink.
 * Every call takes the raw widget pointer rather than a handle. String getters return unowned
 * nullable handles, so the text stays with the widget, while setters marshal managed text through
 * non-nullable handles.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwButtonContent pointer.
  /// </summary>
  public class ButtonContent {
    /// <summary>
    /// ButtonContentHandle.Create passes this GType to NewWithProperties to build the widget with
    /// construct properties.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_button_content_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_button_content_new")]
    public static extern IntPtr New();

    /// <summary>
    /// Needs libadwaita 1.4; an older library lacks this export, so the first call throws
    /// EntryPointNotFoundException.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_button_content_get_can_shrink")]
    [Version("1.4")]
    public static extern bool GetCanShrink(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_button_content_get_icon_name")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_button_content_get_label")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetLabel(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_button_content_get_use_underline")]
    public static extern bool GetUseUnderline(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_button_content_set_can_shrink")]
    [Version("1.4")]
    public static extern void SetCanShrink(IntPtr self, bool canShrink);

    [DllImport("Adw", EntryPoint = "adw_button_content_set_icon_name")]
    public static extern void SetIconName(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle iconName);

    [DllImport("Adw", EntryPoint = "adw_button_content_set_label")]
    public static extern void SetLabel(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle label);

    [DllImport("Adw", EntryPoint = "adw_button_content_set_use_underline")]
    public static extern void SetUseUnderline(IntPtr self, bool useUnderline);
  }
}
