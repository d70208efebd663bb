/*
 * Types a toggle group pointer; both constructors forward arguments unchanged to WidgetHandle.
 */
using System;

namespace Adw.Internal {
  public class ToggleGroupHandle : Gtk.Internal.WidgetHandle {
    public ToggleGroupHandle (IntPtr handle) : base (handle) { }

    public ToggleGroupHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }
  }
}
