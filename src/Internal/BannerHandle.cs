/*
 * Typed handle for a native banner pointer, built from the pointer alone.
 */
using System;

namespace Adw.Internal {
  public class BannerHandle : Gtk.Internal.WidgetHandle {
    public BannerHandle (IntPtr handle) : base (handle) { }
  }
}
