/*
 * Typed handle for a native bin pointer, built from the pointer alone.
 */
using System;

namespace Adw.Internal {
  public class BinHandle : Gtk.Internal.WidgetHandle {
    public BinHandle (IntPtr handle) : base (handle) { }
  }
}
