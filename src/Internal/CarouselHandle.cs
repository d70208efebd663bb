/*
 * Wraps a carousel's native pointer; WidgetHandle's one-argument constructor decides its reference
 * handling.
 */
using System;

namespace Adw.Internal {
  public class CarouselHandle : Gtk.Internal.WidgetHandle {
    public CarouselHandle (IntPtr handle) : base (handle) { }
  }
}
