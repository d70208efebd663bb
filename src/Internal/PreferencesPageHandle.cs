/*
 * Wraps a preferences page's native pointer; WidgetHandle's one-argument constructor handles
 * references.
 */
using System;

namespace Adw.Internal {
  public class PreferencesPageHandle : Gtk.Internal.WidgetHandle {
    public PreferencesPageHandle (IntPtr handle) : base (handle) { }
  }
}
