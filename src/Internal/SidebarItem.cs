/*
 * Binds the sidebar item's native API as static externs. New creates an item from a title, and the
 * get/set pairs read and change its flags, texts, icon paintable and suffix widget. GetSection,
 * GetIndex and GetSectionIndex report where the item sits. For example, with two items in the
 * first section and one in the second, that last item has index 2 and section index 0. Every entry
 * point is marked Version 1.9, so each call throws EntryPointNotFoundException against an older
 * library. The text setters take nullable handles, so passing null clears a value, while New
 * requires a title.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwSidebarItem pointer.
  /// </summary>
  public class SidebarItem {
    /// <summary>
    /// A GType is pointer-sized, so it is returned as nuint.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_type")]
    [Version("1.9")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a full reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_new")]
    [Version("1.9")]
    public static extern IntPtr New(GLib.Internal.NonNullableUtf8StringHandle title);

    /// <summary>
    /// A bool in these signatures marshals as a four-byte value by default, which matches gboolean.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_drag_motion_activate")]
    [Version("1.9")]
    public static extern bool GetDragMotionActivate(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_drag_motion_activate")]
    [Version("1.9")]
    public static extern void SetDragMotionActivate(IntPtr self, bool dragMotionActivate);

    /// <summary>
    /// Enabled and visible are separate flags, each with its own getter and setter.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_enabled")]
    [Version("1.9")]
    public static extern bool GetEnabled(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_enabled")]
    [Version("1.9")]
    public static extern void SetEnabled(IntPtr self, bool enabled);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_use_underline")]
    [Version("1.9")]
    public static extern bool GetUseUnderline(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_use_underline")]
    [Version("1.9")]
    public static extern void SetUseUnderline(IntPtr self, bool useUnderline);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_visible")]
    [Version("1.9")]
    public static extern bool GetVisible(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_visible")]
    [Version("1.9")]
    public static extern void SetVisible(IntPtr self, bool visible);

    /// <summary>
    /// The unowned handle leaves the string with the item, so the caller must not free it. The
    /// result can be null when no icon name is set.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_icon_name")]
    [Version("1.9")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName(IntPtr self);

    /// <summary>
    /// Passing null through the nullable handle clears the icon name.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_icon_name")]
    [Version("1.9")]
    public static extern void SetIconName(IntPtr self, GLib.Internal.NullableUtf8StringHandle iconName);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_subtitle")]
    [Version("1.9")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetSubtitle(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_subtitle")]
    [Version("1.9")]
    public static extern void SetSubtitle(IntPtr self, GLib.Internal.NullableUtf8StringHandle subtitle);

    /// <summary>
    /// The getter allows null even though New always starts the item with a title.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_title")]
    [Version("1.9")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTitle(IntPtr self);

    /// <summary>
    /// Accepts null, unlike the title parameter of New.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_title")]
    [Version("1.9")]
    public static extern void SetTitle(IntPtr self, GLib.Internal.NullableUtf8StringHandle title);

    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_tooltip")]
    [Version("1.9")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTooltip(IntPtr self);

    /// <summary>
    /// Passing null removes the tooltip.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_tooltip")]
    [Version("1.9")]
    public static extern void SetTooltip(IntPtr self, GLib.Internal.NullableUtf8StringHandle tooltip);

    /// <summary>
    /// The paintable belongs to the item; NULL when there is none.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_icon_paintable")]
    [Version("1.9")]
    public static extern IntPtr GetIconPaintable(IntPtr self);

    /// <summary>
    /// Passing zero clears the paintable.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_icon_paintable")]
    [Version("1.9")]
    public static extern void SetIconPaintable(IntPtr self, IntPtr paintable);

    /// <summary>
    /// The widget belongs to the item; NULL when there is none.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_suffix")]
    [Version("1.9")]
    public static extern IntPtr GetSuffix(IntPtr self);

    /// <summary>
    /// Passing zero removes the suffix widget.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_set_suffix")]
    [Version("1.9")]
    public static extern void SetSuffix(IntPtr self, IntPtr suffix);

    /// <summary>
    /// The section holding the item, borrowed; NULL for a detached item.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_section")]
    [Version("1.9")]
    public static extern IntPtr GetSection(IntPtr self);

    /// <summary>
    /// The position within the whole sidebar, or within the section while that is in no sidebar;
    /// 0 for a detached item.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_index")]
    [Version("1.9")]
    public static extern uint GetIndex(IntPtr self);

    /// <summary>
    /// The position within the section; 0 for a detached item.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_item_get_section_index")]
    [Version("1.9")]
    public static extern uint GetSectionIndex(IntPtr self);
  }
}
