/*
 * Declares P/Invoke entry points into the native Adw library for tab page objects, each taking the
 * page pointer as self. The class has no fields and makes no checks, so pointer validity and call
 * order are left to the caller. Objects pass as raw pointers, strings as SafeHandle wrappers, and
 * flags and alignments as plain values.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  public class TabPage {
    /// <summary>
    /// The type id comes back as a pointer-sized unsigned integer, which matches GType being a
    /// gsize in GLib.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_type")]
    public static extern UIntPtr GetGType();

    /// <summary>
    /// Object results come back as raw IntPtr, and this declaration adds or drops no reference on
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_child")]
    public static extern IntPtr GetChild(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_icon")]
    public static extern IntPtr GetIcon(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_indicator_activatable")]
    public static extern bool GetIndicatorActivatable(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_indicator_icon")]
    public static extern IntPtr GetIndicatorIcon(IntPtr self);

    /// <summary>
    /// If the loaded library lacks an entry point, binding fails with EntryPointNotFoundException
    /// on the first call, not when the class loads.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_indicator_tooltip")]
    [Version ("1.2")]
    public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetIndicatorTooltip(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_keyword")]
    [Version ("1.3")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetKeyword(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_live_thumbnail")]
    [Version ("1.3")]
    public static extern bool GetLiveThumbnail(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_loading")]
    public static extern bool GetLoading(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_needs_attention")]
    public static extern bool GetNeedsAttention(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_parent")]
    public static extern IntPtr GetParent(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_pinned")]
    public static extern bool GetPinned(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_selected")]
    public static extern bool GetSelected(IntPtr self);

    /// <summary>
    /// Alignment values travel as 32-bit floats, matching C float.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_thumbnail_xalign")]
    [Version ("1.3")]
    public static extern float GetThumbnailXalign(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_thumbnail_yalign")]
    [Version ("1.3")]
    public static extern float GetThumbnailYalign(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_title")]
    public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetTitle(IntPtr self);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_get_tooltip")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTooltip(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_invalidate_thumbnail")]
    [Version ("1.3")]
    public static extern void InvalidateThumbnail(IntPtr self);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_icon")]
    public static extern void SetIcon(IntPtr self, IntPtr icon);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_indicator_activatable")]
    public static extern void SetIndicatorActivatable(IntPtr self, bool activatable);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_indicator_icon")]
    public static extern void SetIndicatorIcon(IntPtr self, IntPtr indicatorIcon);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_indicator_tooltip")]
    [Version ("1.2")]
    public static extern void SetIndicatorTooltip(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle tooltip);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_keyword")]
    [Version ("1.3")]
    public static extern void SetKeyword(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle keyword);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_live_thumbnail")]
    [Version ("1.3")]
    public static extern void SetLiveThumbnail(IntPtr self, bool liveThumbnail);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_loading")]
    public static extern void SetLoading(IntPtr self, bool loading);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_needs_attention")]
    public static extern void SetNeedsAttention(IntPtr self, bool needsAttention);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_thumbnail_xalign")]
    [Version ("1.3")]
    public static extern void SetThumbnailXalign(IntPtr self, float xalign);

    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_thumbnail_yalign")]
    [Version ("1.3")]
    public static extern void SetThumbnailYalign(IntPtr self, float yalign);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_title")]
    public static extern void SetTitle(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title);
    [System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_tab_page_set_tooltip")]
    public static extern void SetTooltip(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle tooltip);

  }
}
