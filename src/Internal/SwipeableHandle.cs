using System;

namespace Adw.Internal {
  /// <summary>
  /// A widget known through the swipeable interface; WidgetHandle supplies its reference handling.
  /// </summary>
  public class SwipeableHandle : Gtk.Internal.WidgetHandle {
    public SwipeableHandle (IntPtr handle) : base (handle) { }
  }
}
