using System;

namespace Adw.Internal {
  /// <summary>
  /// A preferences row. The one-argument form is toggle-managed; the two-argument form drops
  /// its reference on release when it owns one.
  /// </summary>
  public class PreferencesRowHandle : Gtk.Internal.WidgetHandle {
    public PreferencesRowHandle (IntPtr handle) : base (handle) { }

    public PreferencesRowHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }
  }
}
