using System;

namespace Adw.Internal {
  /// <summary>
  /// AdwSidebarSectionCreateItemFunc: item is borrowed, and the returned AdwSidebarItem carries a
  /// full reference.
  /// </summary>
  public delegate IntPtr SidebarSectionCreateItemFunc(IntPtr item, IntPtr userData);
}
