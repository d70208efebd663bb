/*
 * Binds the preferences page's native functions as static externs. Add, Insert and Remove manage
 * the page's groups, and GetGroup reads them back by position. The remaining calls get and set the
 * page's banner, texts, icon and flags. Strings go in through UTF-8 handles and come back as
 * unowned handles, so the caller reads them without freeing them.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwPreferencesPage pointer; the groups and
  /// the banner the getters return belong to the page.
  /// </summary>
  public class PreferencesPage {
    /// <summary>
    /// A GType is pointer-sized, so it is returned as nuint.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_new")]
    public static extern IntPtr New();

    /// <summary>
    /// Appends the group after the existing ones.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_add")]
    public static extern void Add(IntPtr self, IntPtr group);

    /// <summary>
    /// Positions are counted as in GetGroup, so a group inserted at index 2 is the one GetGroup
    /// then returns for 2. Members marked Version fail with EntryPointNotFoundException on older
    /// libraries.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_insert")]
    [Version("1.8")]
    public static extern void Insert(IntPtr self, IntPtr group, int index);

    /// <summary>
    /// group must be one that was added to this page.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_remove")]
    public static extern void Remove(IntPtr self, IntPtr group);

    /// <summary>
    /// Zero when index is past the last group.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_group")]
    [Version("1.8")]
    public static extern IntPtr GetGroup(IntPtr self, uint index);

    /// <summary>
    /// Returns zero when no banner is set.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_banner")]
    [Version("1.7")]
    public static extern IntPtr GetBanner(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_set_banner")]
    [Version("1.7")]
    public static extern void SetBanner(IntPtr self, IntPtr banner);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_description")]
    [Version("1.4")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetDescription(IntPtr self);

    /// <summary>
    /// The non-nullable handle type accepts no null here, unlike SetIconName and SetName, which
    /// take nullable handles.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_set_description")]
    [Version("1.4")]
    public static extern void SetDescription(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle description);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_description_centered")]
    [Version("1.6")]
    public static extern bool GetDescriptionCentered(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_set_description_centered")]
    [Version("1.6")]
    public static extern void SetDescriptionCentered(IntPtr self, bool centered);

    /// <summary>
    /// The returned string stays owned by the page and can be null when no icon is set.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_icon_name")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_set_icon_name")]
    public static extern void SetIconName(IntPtr self, GLib.Internal.NullableUtf8StringHandle iconName);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_name")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_set_name")]
    public static extern void SetName(IntPtr self, GLib.Internal.NullableUtf8StringHandle name);

    /// <summary>
    /// The getter's handle type allows null, while SetTitle accepts only a non-null title.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_title")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTitle(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_set_title")]
    public static extern void SetTitle(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title);

    /// <summary>
    /// A bool in these signatures marshals as a four-byte value by default, which matches gboolean.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_get_use_underline")]
    public static extern bool GetUseUnderline(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_preferences_page_set_use_underline")]
    public static extern void SetUseUnderline(IntPtr self, bool useUnderline);

    /// <summary>
    /// Needs library version 1.3 or later, like the other Version-marked members.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_preferences_page_scroll_to_top")]
    [Version("1.3")]
    public static extern void ScrollToTop(IntPtr self);
  }
}
