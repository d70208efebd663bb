/*
 * Exposes the overlay split view's native API as static externs over a raw self pointer. The view
 * holds a content widget and a sidebar widget, plus flags that decide whether the sidebar overlays
 * the content and whether it is shown. Nothing is cached on the managed side, so every getter
 * reads the current native state. OverlaySplitViewHandle.Create passes GetGType to
 * NewWithProperties to build instances with initial properties, instead of calling New.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwOverlaySplitView pointer. Returned
  /// widgets belong to the view.
  /// </summary>
  public class OverlaySplitView {
    /// <summary>
    /// The pointer-sized GType is what OverlaySplitViewHandle.Create hands to NewWithProperties.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_new")]
    public static extern IntPtr New();

    /// <summary>
    /// A bool in these signatures marshals as a four-byte value by default, which matches gboolean.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_collapsed")]
    public static extern bool GetCollapsed(IntPtr self);

    /// <summary>
    /// Returns zero when no content is set. The reference is not transferred, so the caller must
    /// not unref it.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_content")]
    public static extern IntPtr GetContent(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_enable_hide_gesture")]
    public static extern bool GetEnableHideGesture(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_enable_show_gesture")]
    public static extern bool GetEnableShowGesture(IntPtr self);

    /// <summary>
    /// The sidebar width is the fraction of the view's width, clamped between the minimum and
    /// maximum widths. For example, a fraction of 0.25 on a 1000-pixel view gives 250, which stays
    /// inside a 180 to 280 range. On a 600-pixel view the same fraction gives 150, which is raised
    /// to 180.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_max_sidebar_width")]
    public static extern double GetMaxSidebarWidth(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_min_sidebar_width")]
    public static extern double GetMinSidebarWidth(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_pin_sidebar")]
    public static extern bool GetPinSidebar(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_show_sidebar")]
    public static extern bool GetShowSidebar(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_sidebar")]
    public static extern IntPtr GetSidebar(IntPtr self);

    /// <summary>
    /// Gtk.PackType is returned as its integer enum value and tells on which side the sidebar sits.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_sidebar_position")]
    public static extern Gtk.PackType GetSidebarPosition(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_sidebar_width_fraction")]
    public static extern double GetSidebarWidthFraction(IntPtr self);

    /// <summary>
    /// The unit applies to the minimum and maximum widths read above; LengthUnit is marshalled as
    /// its integer value.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_get_sidebar_width_unit")]
    public static extern LengthUnit GetSidebarWidthUnit(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_collapsed")]
    public static extern void SetCollapsed(IntPtr self, bool collapsed);

    /// <summary>
    /// Passing zero clears the content.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_content")]
    public static extern void SetContent(IntPtr self, IntPtr content);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_enable_hide_gesture")]
    public static extern void SetEnableHideGesture(IntPtr self, bool enableHideGesture);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_enable_show_gesture")]
    public static extern void SetEnableShowGesture(IntPtr self, bool enableShowGesture);

    /// <summary>
    /// The value is in the unit set by SetSidebarWidthUnit. A maximum below the minimum leaves the
    /// clamp in the width example without a valid range.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_max_sidebar_width")]
    public static extern void SetMaxSidebarWidth(IntPtr self, double width);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_min_sidebar_width")]
    public static extern void SetMinSidebarWidth(IntPtr self, double width);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_pin_sidebar")]
    public static extern void SetPinSidebar(IntPtr self, bool pinSidebar);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_show_sidebar")]
    public static extern void SetShowSidebar(IntPtr self, bool showSidebar);

    /// <summary>
    /// Passing zero clears the sidebar. The view takes its own reference to the widget it receives.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_sidebar")]
    public static extern void SetSidebar(IntPtr self, IntPtr sidebar);

    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_sidebar_position")]
    public static extern void SetSidebarPosition(IntPtr self, Gtk.PackType position);

    /// <summary>
    /// Expects a fraction of the total width, such as 0.25 for a quarter; the min and max widths
    /// still clamp the result.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_sidebar_width_fraction")]
    public static extern void SetSidebarWidthFraction(IntPtr self, double fraction);

    /// <summary>
    /// Changing the unit changes how the stored min and max widths are read; the numbers themselves
    /// are not converted.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_overlay_split_view_set_sidebar_width_unit")]
    public static extern void SetSidebarWidthUnit(IntPtr self, LengthUnit unit);
  }
}
