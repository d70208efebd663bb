/*
 * P/Invoke bindings into the native Adw library for the split button: a type query, a constructor,
 * getter and setter pairs for its properties, and two calls that open and close its dropdown.
 * Every method except GetGType and New takes the raw button pointer as self. String getters return
 * nullable unowned handles, but the setters take a non-nullable string handle type.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwSplitButton pointer; the objects the
  /// getters return belong to the button.
  /// </summary>
  public class SplitButton {
    [DllImport("Adw", EntryPoint = "adw_split_button_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_split_button_new")]
    public static extern IntPtr New();

    /// <summary>
    /// Marked as first present in libadwaita 1.4. The bool return uses the default 4-byte BOOL
    /// marshalling, which matches the int-sized gboolean.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_split_button_get_can_shrink")]
    [Version("1.4")]
    public static extern bool GetCanShrink(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_can_shrink")]
    [Version("1.4")]
    public static extern void SetCanShrink(IntPtr self, bool canShrink);

    [DllImport("Adw", EntryPoint = "adw_split_button_get_child")]
    public static extern IntPtr GetChild(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_child")]
    public static extern void SetChild(IntPtr self, IntPtr child);

    /// <summary>
    /// ArrowType is marshalled as its underlying integer, so its values must match the native enum.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_split_button_get_direction")]
    public static extern Gtk.ArrowType GetDirection(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_direction")]
    public static extern void SetDirection(IntPtr self, Gtk.ArrowType direction);

    /// <summary>
    /// Marked as first present in 1.2. The tooltip setter below is marked the same way.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_split_button_get_dropdown_tooltip")]
    [Version("1.2")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetDropdownTooltip(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_dropdown_tooltip")]
    [Version("1.2")]
    public static extern void SetDropdownTooltip(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle tooltip);

    [DllImport("Adw", EntryPoint = "adw_split_button_get_icon_name")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_icon_name")]
    public static extern void SetIconName(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle iconName);

    [DllImport("Adw", EntryPoint = "adw_split_button_get_label")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetLabel(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_label")]
    public static extern void SetLabel(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle label);

    /// <summary>
    /// Borrowed: the result is not wrapped in an owning handle, so the caller must take its own
    /// reference to keep it.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_split_button_get_menu_model")]
    public static extern IntPtr GetMenuModel(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_menu_model")]
    public static extern void SetMenuModel(IntPtr self, IntPtr menuModel);

    [DllImport("Adw", EntryPoint = "adw_split_button_get_popover")]
    public static extern IntPtr GetPopover(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_popover")]
    public static extern void SetPopover(IntPtr self, IntPtr popover);

    /// <summary>
    /// Both directions use the default 4-byte BOOL marshalling, as with can_shrink.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_split_button_get_use_underline")]
    public static extern bool GetUseUnderline(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_set_use_underline")]
    public static extern void SetUseUnderline(IntPtr self, bool useUnderline);

    /// <summary>
    /// Popup and Popdown return nothing, so a caller cannot tell from the call whether the dropdown
    /// opened.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_split_button_popup")]
    public static extern void Popup(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_split_button_popdown")]
    public static extern void Popdown(IntPtr self);
  }
}
