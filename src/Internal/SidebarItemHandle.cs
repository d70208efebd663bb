using System;

namespace Adw.Internal {
  /// <summary>
  /// A GObject pointer, toggle-managed by its wrapper.
  /// </summary>
  public class SidebarItemHandle : GObject.Internal.ObjectHandle {
    public SidebarItemHandle (IntPtr handle) : base (handle) { }
  }
}
