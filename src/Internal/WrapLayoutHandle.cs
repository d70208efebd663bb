using System;

namespace Adw.Internal {
  /// <summary>
  /// A GTK layout manager; LayoutManagerHandle supplies its reference handling.
  /// </summary>
  public class WrapLayoutHandle : Gtk.Internal.LayoutManagerHandle {
    public WrapLayoutHandle (IntPtr handle) : base (handle) { }
  }
}
