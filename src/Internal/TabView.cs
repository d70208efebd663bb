/*
 * Binds the native tab view functions of the Adw library as static externs that take the view
 * pointer as self. Pages, children and models pass as raw pointers, positions and counts as C
 * ints, and flags as 4-byte booleans, so callers must supply live pointers and wrap any returned
 * objects themselves. The class has no fields, and every call goes straight to native code without
 * checks.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  public class TabView {
    /// <summary>
    /// The type id is pointer-sized, because GType is a gsize in GLib.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_type")]
    public static extern UIntPtr GetGType();

    /// <summary>
    /// The call takes a child pointer and a parent page pointer and returns a page pointer; this
    /// declaration adds no reference to that result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_add_page")]
    public static extern IntPtr AddPage(IntPtr self, IntPtr child, IntPtr parent);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_add_shortcuts")]
    [Version ("1.2")]
    public static extern void AddShortcuts(IntPtr self, TabViewShortcuts shortcuts);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_append")]
    public static extern IntPtr Append(IntPtr self, IntPtr child);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_append_pinned")]
    public static extern IntPtr AppendPinned(IntPtr self, IntPtr child);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_close_other_pages")]
    public static extern void CloseOtherPages(IntPtr self, IntPtr page);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_close_page")]
    public static extern void ClosePage(IntPtr self, IntPtr page);
    /// <summary>
    /// confirm is marshalled as a 4-byte int, so true arrives as a nonzero value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_close_page_finish")]
    public static extern void ClosePageFinish(IntPtr self, IntPtr page, bool confirm);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_close_pages_after")]
    public static extern void ClosePagesAfter(IntPtr self, IntPtr page);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_close_pages_before")]
    public static extern void ClosePagesBefore(IntPtr self, IntPtr page);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_default_icon")]
    public static extern IntPtr GetDefaultIcon(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_is_transferring_page")]
    public static extern bool GetIsTransferringPage(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_menu_model")]
    public static extern IntPtr GetMenuModel(IntPtr self);

    /// <summary>
    /// Counts come back as C ints, the same type that GetNthPage and GetPagePosition use for
    /// positions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_n_pages")]
    public static extern int GetNPages(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_n_pinned_pages")]
    public static extern int GetNPinnedPages(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_nth_page")]
    public static extern IntPtr GetNthPage(IntPtr self, int position);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_page")]
    public static extern IntPtr GetPage(IntPtr self, IntPtr child);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_page_position")]
    public static extern int GetPagePosition(IntPtr self, IntPtr page);

    /// <summary>
    /// The result is a raw pointer, and this declaration takes no ownership of it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_pages")]
    public static extern IntPtr GetPages(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_selected_page")]
    public static extern IntPtr GetSelectedPage(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_get_shortcuts")]
    [Version ("1.2")]
    public static extern TabViewShortcuts GetShortcuts(IntPtr self);

    /// <summary>
    /// The target position is a C int, the same type GetPagePosition returns, so a position read
    /// from one call can be passed here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_insert")]
    public static extern IntPtr Insert(IntPtr self, IntPtr child, int position);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_insert_pinned")]
    public static extern IntPtr InsertPinned(IntPtr self, IntPtr child, int position);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_invalidate_thumbnails")]
    [Version ("1.3")]
    public static extern void InvalidateThumbnails(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_prepend")]
    public static extern IntPtr Prepend(IntPtr self, IntPtr child);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_prepend_pinned")]
    public static extern IntPtr PrependPinned(IntPtr self, IntPtr child);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_remove_shortcuts")]
    [Version ("1.2")]
    public static extern void RemoveShortcuts(IntPtr self, TabViewShortcuts shortcuts);
    /// <summary>
    /// The reorder calls report success as a native boolean, read through the default 4-byte bool
    /// marshalling and returned unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_reorder_backward")]
    public static extern bool ReorderBackward(IntPtr self, IntPtr page);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_reorder_first")]
    public static extern bool ReorderFirst(IntPtr self, IntPtr page);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_reorder_forward")]
    public static extern bool ReorderForward(IntPtr self, IntPtr page);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_reorder_last")]
    public static extern bool ReorderLast(IntPtr self, IntPtr page);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_reorder_page")]
    public static extern bool ReorderPage(IntPtr self, IntPtr page, int position);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_select_next_page")]
    public static extern bool SelectNextPage(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_select_previous_page")]
    public static extern bool SelectPreviousPage(IntPtr self);

    /// <summary>
    /// A null default icon can be sent as IntPtr.Zero, since the argument is a raw pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_set_default_icon")]
    public static extern void SetDefaultIcon(IntPtr self, IntPtr defaultIcon);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_set_menu_model")]
    public static extern void SetMenuModel(IntPtr self, IntPtr menuModel);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_set_page_pinned")]
    public static extern void SetPagePinned(IntPtr self, IntPtr page, bool pinned);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_set_selected_page")]
    public static extern void SetSelectedPage(IntPtr self, IntPtr selectedPage);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_set_shortcuts")]
    [Version ("1.2")]
    public static extern void SetShortcuts(IntPtr self, TabViewShortcuts shortcuts);

    /// <summary>
    /// The call carries two view pointers and a position, and the page and both views must be live
    /// native objects for it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_transfer_page")]
    public static extern void TransferPage(IntPtr self, IntPtr page, IntPtr otherView, int position);
    /// <summary>
    /// New returns the new view as a raw pointer, which a TabViewHandle can wrap through its IntPtr
    /// constructor.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_view_new")]
    public static extern IntPtr New();

  }
}
