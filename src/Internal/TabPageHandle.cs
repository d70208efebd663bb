/*
 * A typed pointer handle for tab page objects, built on ObjectHandle.
 */
using System;

namespace Adw.Internal {
  public class TabPageHandle : GObject.Internal.ObjectHandle {

    public TabPageHandle (IntPtr handle) : base (handle) { }
  }
}
