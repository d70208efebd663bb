/*
 * Declares P/Invoke bindings into libadwaita for the paged carousel widget: page management
 * (append, prepend, insert, reorder, remove), navigation (scroll to a page, read the position),
 * swipe and scroll input switches, reveal duration, spacing and spring scroll parameters. All
 * calls take raw pointers, so the caller keeps the carousel and each child alive across the call.
 * Pages are addressed either by widget pointer or by an index below GetNPages.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwCarousel pointer.
  /// </summary>
  public class Carousel {
    [DllImport("Adw", EntryPoint = "adw_carousel_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_new")]
    public static extern IntPtr New();

    /// <summary>
    /// Adds child as the last page, the same effect as Insert with position -1.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_append")]
    public static extern void Append(IntPtr self, IntPtr child);

    [DllImport("Adw", EntryPoint = "adw_carousel_get_allow_long_swipes")]
    public static extern bool GetAllowLongSwipes(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_carousel_get_allow_mouse_drag")]
    public static extern bool GetAllowMouseDrag(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_carousel_get_allow_scroll_wheel")]
    public static extern bool GetAllowScrollWheel(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_carousel_get_interactive")]
    public static extern bool GetInteractive(IntPtr self);

    /// <summary>
    /// Valid indices for GetNthPage run from 0 to this count minus one; an empty carousel gives 0
    /// and has no valid index.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_get_n_pages")]
    public static extern uint GetNPages(IntPtr self);

    /// <summary>
    /// The page belongs to the carousel.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_get_nth_page")]
    public static extern IntPtr GetNthPage(IntPtr self, uint n);

    /// <summary>
    /// A fractional page index: while a swipe or animation is under way it lies between pages, for
    /// example 1.5 halfway from page 1 to page 2.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_get_position")]
    public static extern double GetPosition(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_carousel_get_reveal_duration")]
    public static extern uint GetRevealDuration(IntPtr self);

    /// <summary>
    /// Returns the carousel's own params, borrowed, although the unannotated C return reads as
    /// full; a wrapper must take its own reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_get_scroll_params")]
    public static extern SpringParamsUnownedHandle GetScrollParams(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_carousel_get_spacing")]
    public static extern uint GetSpacing(IntPtr self);

    /// <summary>
    /// position is signed so that -1 can mean the end; with three pages, position 1 puts child
    /// second and moves the old second and third pages one place up.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_insert")]
    public static extern void Insert(IntPtr self, IntPtr child, int position);

    [DllImport("Adw", EntryPoint = "adw_carousel_prepend")]
    public static extern void Prepend(IntPtr self, IntPtr child);

    [DllImport("Adw", EntryPoint = "adw_carousel_remove")]
    public static extern void Remove(IntPtr self, IntPtr child);

    [DllImport("Adw", EntryPoint = "adw_carousel_reorder")]
    public static extern void Reorder(IntPtr self, IntPtr child, int position);

    /// <summary>
    /// With animate false the carousel jumps straight to widget, which must already be one of its
    /// pages.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_scroll_to")]
    public static extern void ScrollTo(IntPtr self, IntPtr widget, bool animate);

    [DllImport("Adw", EntryPoint = "adw_carousel_set_allow_long_swipes")]
    public static extern void SetAllowLongSwipes(IntPtr self, bool allowLongSwipes);

    [DllImport("Adw", EntryPoint = "adw_carousel_set_allow_mouse_drag")]
    public static extern void SetAllowMouseDrag(IntPtr self, bool allowMouseDrag);

    [DllImport("Adw", EntryPoint = "adw_carousel_set_allow_scroll_wheel")]
    public static extern void SetAllowScrollWheel(IntPtr self, bool allowScrollWheel);

    [DllImport("Adw", EntryPoint = "adw_carousel_set_interactive")]
    public static extern void SetInteractive(IntPtr self, bool interactive);

    /// <summary>
    /// Applies when pages are added or removed, in milliseconds.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_set_reveal_duration")]
    public static extern void SetRevealDuration(IntPtr self, uint revealDuration);

    /// <summary>
    /// The carousel takes its own reference to params.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_carousel_set_scroll_params")]
    public static extern void SetScrollParams(IntPtr self, SpringParamsHandle @params);

    [DllImport("Adw", EntryPoint = "adw_carousel_set_spacing")]
    public static extern void SetSpacing(IntPtr self, uint spacing);
  }
}
