/*
 * Wraps a navigation page's native pointer; WidgetHandle's one-argument constructor handles
 * references.
 */
using System;

namespace Adw.Internal {
  public class NavigationPageHandle : Gtk.Internal.WidgetHandle {
    public NavigationPageHandle (IntPtr handle) : base (handle) { }
  }
}
