/*
 * A typed handle for tab view widget pointers that passes the pointer to WidgetHandle.
 */
using System;

namespace Adw.Internal {
  public class TabViewHandle : Gtk.Internal.WidgetHandle {
    public TabViewHandle (IntPtr handle) : base (handle) { }
  }
}
