using System;

namespace Adw.Internal {
  /// <summary>
  /// A GTK widget, toggle-managed by its wrapper.
  /// </summary>
  public class SidebarHandle : Gtk.Internal.WidgetHandle {
    public SidebarHandle (IntPtr handle) : base (handle) { }
  }
}
