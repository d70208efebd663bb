/*
 * Declares the native AdwToggle functions as static extern methods bound to the Adw library, each
 * tagged with the 1.7 version attribute. Every accessor takes the toggle as a raw pointer, strings
 * travel as GLib UTF-8 string handles, and flags travel as plain bools. ToggleHandle.Create pairs
 * GetGType with NewWithProperties to build new toggles.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwToggle pointer.
  /// </summary>
  public class Toggle {
    /// <summary>
    /// The type id is pointer-sized, so nuint keeps it intact in both 32-bit and 64-bit processes.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_get_type")]
    [Version("1.7")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a new reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_new")]
    [Version("1.7")]
    public static extern IntPtr New();

    /// <summary>
    /// The child widget crosses as a bare IntPtr, so nothing in this declaration adds or drops a
    /// reference to it; SetChild below works the same way.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_get_child")]
    [Version("1.7")]
    public static extern IntPtr GetChild(IntPtr self);

    /// <summary>
    /// With no MarshalAs attribute, bool uses the default four-byte marshalling, which matches
    /// gboolean; every bool getter and setter here relies on it.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_get_enabled")]
    [Version("1.7")]
    public static extern bool GetEnabled(IntPtr self);

    /// <summary>
    /// Returned as an unowned handle, so the wrapper never frees the string; the label, name and
    /// tooltip getters follow the same rule.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_get_icon_name")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName(IntPtr self);

    /// <summary>
    /// GTK_INVALID_LIST_POSITION while the toggle is in no group.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_get_index")]
    [Version("1.7")]
    public static extern uint GetIndex(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_get_label")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetLabel(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_get_name")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_get_tooltip")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTooltip(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_get_use_underline")]
    [Version("1.7")]
    public static extern bool GetUseUnderline(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_set_child")]
    [Version("1.7")]
    public static extern void SetChild(IntPtr self, IntPtr child);

    [DllImport("Adw", EntryPoint = "adw_toggle_set_enabled")]
    [Version("1.7")]
    public static extern void SetEnabled(IntPtr self, bool enabled);

    /// <summary>
    /// Takes the nullable handle type, so null may be passed; label and name do the same, while the
    /// tooltip setter takes the non-nullable type.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_set_icon_name")]
    [Version("1.7")]
    public static extern void SetIconName(IntPtr self, GLib.Internal.NullableUtf8StringHandle iconName);

    [DllImport("Adw", EntryPoint = "adw_toggle_set_label")]
    [Version("1.7")]
    public static extern void SetLabel(IntPtr self, GLib.Internal.NullableUtf8StringHandle label);

    [DllImport("Adw", EntryPoint = "adw_toggle_set_name")]
    [Version("1.7")]
    public static extern void SetName(IntPtr self, GLib.Internal.NullableUtf8StringHandle name);

    [DllImport("Adw", EntryPoint = "adw_toggle_set_tooltip")]
    [Version("1.7")]
    public static extern void SetTooltip(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle tooltip);

    [DllImport("Adw", EntryPoint = "adw_toggle_set_use_underline")]
    [Version("1.7")]
    public static extern void SetUseUnderline(IntPtr self, bool useUnderline);
  }
}
