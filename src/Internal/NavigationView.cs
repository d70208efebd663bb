/*
 * Declares the navigation view's native API as static externs with no managed logic between caller
 * and library. Each method is resolved from the library named Adw on its first call and maps to
 * one adw_navigation_view export. Pages travel as raw IntPtr values, while tags and tag arrays
 * travel as GLib string handles, which marshal them to UTF-8 for the call. Callers fill the stack
 * with Add or Push and move through it with Pop, PopToPage, PopToTag or PushByTag. They read the
 * result back with GetVisiblePage, GetPreviousPage and GetNavigationStack.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwNavigationView pointer. Returned pages
  /// belong to the view.
  /// </summary>
  public class NavigationView {
    /// <summary>
    /// A GType is pointer-sized, so it is returned as nuint.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_new")]
    public static extern IntPtr New();

    [DllImport("Adw", EntryPoint = "adw_navigation_view_add")]
    public static extern void Add(IntPtr self, IntPtr page);

    /// <summary>
    /// Returns zero when no page in the view carries the tag, so check the result before wrapping
    /// it. The non-nullable handle type cannot carry a null tag.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_find_page")]
    public static extern IntPtr FindPage(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle tag);

    /// <summary>
    /// A bool in these signatures marshals as a four-byte value by default, which matches gboolean.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_animate_transitions")]
    public static extern bool GetAnimateTransitions(IntPtr self);

    /// <summary>
    /// Members marked Version need at least that library version. Against an older library, the
    /// first call throws EntryPointNotFoundException because the export is absent.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_hhomogeneous")]
    [Version("1.7")]
    public static extern bool GetHhomogeneous(IntPtr self);

    /// <summary>
    /// Returns a full reference to a list model of the stack.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_navigation_stack")]
    public static extern IntPtr GetNavigationStack(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_pop_on_escape")]
    public static extern bool GetPopOnEscape(IntPtr self);

    /// <summary>
    /// Returns zero when page is the root page or is not in the navigation stack.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_previous_page")]
    public static extern IntPtr GetPreviousPage(IntPtr self, IntPtr page);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_vhomogeneous")]
    [Version("1.7")]
    public static extern bool GetVhomogeneous(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_visible_page")]
    public static extern IntPtr GetVisiblePage(IntPtr self);

    /// <summary>
    /// The unowned handle reads the string without freeing it, because the view keeps ownership.
    /// The result can be null when the visible page has no tag.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_get_visible_page_tag")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetVisiblePageTag(IntPtr self);

    /// <summary>
    /// The result is false when nothing was popped, for example when only the root page is on the
    /// stack.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_pop")]
    public static extern bool Pop(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_pop_to_page")]
    public static extern bool PopToPage(IntPtr self, IntPtr page);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_pop_to_tag")]
    public static extern bool PopToTag(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle tag);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_push")]
    public static extern void Push(IntPtr self, IntPtr page);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_push_by_tag")]
    public static extern void PushByTag(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle tag);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_remove")]
    public static extern void Remove(IntPtr self, IntPtr page);

    /// <summary>
    /// nTags must equal the number of strings in tags, because the native side reads exactly that
    /// many entries.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_navigation_view_replace_with_tags")]
    public static extern void ReplaceWithTags(IntPtr self, GLib.Internal.Utf8StringArraySizedOwnedHandle tags, int nTags);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_set_animate_transitions")]
    public static extern void SetAnimateTransitions(IntPtr self, bool animateTransitions);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_set_hhomogeneous")]
    [Version("1.7")]
    public static extern void SetHhomogeneous(IntPtr self, bool hhomogeneous);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_set_pop_on_escape")]
    public static extern void SetPopOnEscape(IntPtr self, bool popOnEscape);

    [DllImport("Adw", EntryPoint = "adw_navigation_view_set_vhomogeneous")]
    [Version("1.7")]
    public static extern void SetVhomogeneous(IntPtr self, bool vhomogeneous);
  }
}
