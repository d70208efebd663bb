using System;

namespace Adw.Internal {
  /// <summary>
  /// A GObject pointer, toggle-managed by its wrapper.
  /// </summary>
  public class SidebarSectionHandle : GObject.Internal.ObjectHandle {
    public SidebarSectionHandle (IntPtr handle) : base (handle) { }
  }
}
