using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live widget implementing AdwSwipeable.
  /// </summary>
  public class Swipeable {
    [DllImport("Adw", EntryPoint = "adw_swipeable_get_type")]
    public static extern nuint GetGType();

    [DllImport("Adw", EntryPoint = "adw_swipeable_get_cancel_progress")]
    public static extern double GetCancelProgress(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_swipeable_get_distance")]
    public static extern double GetDistance(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_swipeable_get_progress")]
    public static extern double GetProgress(IntPtr self);

    /// <summary>
    /// Writes the area into rect, which the caller allocates.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_swipeable_get_swipe_area")]
    public static extern void GetSwipeArea(IntPtr self, NavigationDirection navigationDirection, bool isDrag, Gdk.Internal.RectangleHandle rect);
  }
}
