/*
 * Wraps a navigation view's native pointer; WidgetHandle's one-argument constructor handles
 * references.
 */
using System;

namespace Adw.Internal {
  public class NavigationViewHandle : Gtk.Internal.WidgetHandle {
    public NavigationViewHandle (IntPtr handle) : base (handle) { }
  }
}
