/*
 * Declares P/Invoke bindings into libadwaita for the combo row, an action row that picks one item
 * from a list model. SetModel supplies the items, GetSelected gives an index into that model and
 * GetSelectedItem the object at that index. The factories build the widgets for the row and its
 * popup list, and the expression turns items into strings for search. The Version attributes mark
 * accessors that exist only from libadwaita 1.4 or 1.6.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwComboRow pointer; the objects the
  /// getters return belong to the row.
  /// </summary>
  public class ComboRow {
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_new")]
    public static extern IntPtr New();

    /// <summary>
    /// When enabled, the popup offers a search entry that filters items by the strings the
    /// expression yields.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_enable_search")]
    [Version("1.4")]
    public static extern bool GetEnableSearch(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_combo_row_set_enable_search")]
    [Version("1.4")]
    public static extern void SetEnableSearch(IntPtr self, bool enableSearch);

    /// <summary>
    /// A GtkExpression pointer, or zero.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_expression")]
    public static extern IntPtr GetExpression(IntPtr self);

    /// <summary>
    /// The row takes its own reference to the expression.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_set_expression")]
    public static extern void SetExpression(IntPtr self, IntPtr expression);

    [DllImport("Adw", EntryPoint = "adw_combo_row_get_factory")]
    public static extern IntPtr GetFactory(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_combo_row_set_factory")]
    public static extern void SetFactory(IntPtr self, IntPtr factory);

    [DllImport("Adw", EntryPoint = "adw_combo_row_get_header_factory")]
    [Version("1.6")]
    public static extern IntPtr GetHeaderFactory(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_combo_row_set_header_factory")]
    [Version("1.6")]
    public static extern void SetHeaderFactory(IntPtr self, IntPtr factory);

    /// <summary>
    /// When no list factory is set, the popup list falls back to the row's factory.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_list_factory")]
    public static extern IntPtr GetListFactory(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_combo_row_set_list_factory")]
    public static extern void SetListFactory(IntPtr self, IntPtr factory);

    [DllImport("Adw", EntryPoint = "adw_combo_row_get_model")]
    public static extern IntPtr GetModel(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_combo_row_set_model")]
    public static extern void SetModel(IntPtr self, IntPtr model);

    /// <summary>
    /// Chooses how typed search text is matched against item strings, using the GTK string filter
    /// modes.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_search_match_mode")]
    [Version("1.6")]
    public static extern Gtk.StringFilterMatchMode GetSearchMatchMode(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_combo_row_set_search_match_mode")]
    [Version("1.6")]
    public static extern void SetSearchMatchMode(IntPtr self, Gtk.StringFilterMatchMode searchMatchMode);

    /// <summary>
    /// GTK_INVALID_LIST_POSITION (uint.MaxValue) when nothing is selected.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_selected")]
    public static extern uint GetSelected(IntPtr self);

    /// <summary>
    /// Passing uint.MaxValue, the invalid position, clears the selection.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_set_selected")]
    public static extern void SetSelected(IntPtr self, uint position);

    /// <summary>
    /// Zero when nothing is selected or no model is set.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_selected_item")]
    public static extern IntPtr GetSelectedItem(IntPtr self);

    /// <summary>
    /// When true, the selected item's string is shown as the row's subtitle instead of beside the
    /// title.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_combo_row_get_use_subtitle")]
    public static extern bool GetUseSubtitle(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_combo_row_set_use_subtitle")]
    public static extern void SetUseSubtitle(IntPtr self, bool useSubtitle);
  }
}
