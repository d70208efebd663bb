/*
 * Types a spinner pointer, passing it unchanged to WidgetHandle's constructor.
 */
using System;

namespace Adw.Internal {
  public class SpinnerHandle : Gtk.Internal.WidgetHandle {
    public SpinnerHandle (IntPtr handle) : base (handle) { }
  }
}
