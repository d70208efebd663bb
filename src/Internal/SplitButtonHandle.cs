/*
 * Types a split button pointer, passing it unchanged to WidgetHandle.
 */
using System;

namespace Adw.Internal {
  public class SplitButtonHandle : Gtk.Internal.WidgetHandle {
    public SplitButtonHandle (IntPtr handle) : base (handle) { }
  }
}
