using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwSidebarSection pointer.
  /// </summary>
  public class SidebarSection {
    [DllImport("Adw", EntryPoint = "adw_sidebar_section_get_type")]
    [Version("1.9")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a full reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_section_new")]
    [Version("1.9")]
    public static extern IntPtr New();

    /// <summary>
    /// Append, Prepend and Insert take over one reference to item.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_section_append")]
    [Version("1.9")]
    public static extern void Append(IntPtr self, IntPtr item);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_prepend")]
    [Version("1.9")]
    public static extern void Prepend(IntPtr self, IntPtr item);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_insert")]
    [Version("1.9")]
    public static extern void Insert(IntPtr self, IntPtr item, int position);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_remove")]
    [Version("1.9")]
    public static extern void Remove(IntPtr self, IntPtr item);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_remove_all")]
    [Version("1.9")]
    public static extern void RemoveAll(IntPtr self);

    /// <summary>
    /// Keeps createItemFunc until it calls userDataFreeFunc: on a later bind or when the section
    /// goes away. Each item the function returns carries a full reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_section_bind_model")]
    [Version("1.9")]
    public static extern void BindModel(IntPtr self, IntPtr model, SidebarSectionCreateItemFunc createItemFunc, IntPtr userData, GLib.Internal.DestroyNotify userDataFreeFunc);

    /// <summary>
    /// Borrowed; NULL past the end.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_section_get_item")]
    [Version("1.9")]
    public static extern IntPtr GetItem(IntPtr self, uint index);

    /// <summary>
    /// Returns a full reference to a list model of the items.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_section_get_items")]
    [Version("1.9")]
    public static extern IntPtr GetItems(IntPtr self);

    /// <summary>
    /// Borrowed; NULL while the section is in no sidebar.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_sidebar_section_get_sidebar")]
    [Version("1.9")]
    public static extern IntPtr GetSidebar(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_get_menu_model")]
    [Version("1.9")]
    public static extern IntPtr GetMenuModel(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_set_menu_model")]
    [Version("1.9")]
    public static extern void SetMenuModel(IntPtr self, IntPtr menuModel);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_get_title")]
    [Version("1.9")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTitle(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_sidebar_section_set_title")]
    [Version("1.9")]
    public static extern void SetTitle(IntPtr self, GLib.Internal.NullableUtf8StringHandle title);
  }
}
