using System;

namespace Adw.Internal {
  /// <summary>
  /// A spinner paintable; the wrapper's toggle reference keeps it alive.
  /// </summary>
  public class SpinnerPaintableHandle : GObject.Internal.ObjectHandle {
    public SpinnerPaintableHandle (IntPtr handle) : base (handle) { }
  }
}
