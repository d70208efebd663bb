/*
 * A typed handle for tab overview widget pointers, adding nothing to WidgetHandle.
 */
using System;

namespace Adw.Internal {
  public class TabOverviewHandle : Gtk.Internal.WidgetHandle {
    public TabOverviewHandle (IntPtr handle) : base (handle) { }
  }
}
