using System;

namespace Adw.Internal {
  /// <summary>
  /// A toast handle. The one-argument form is toggle-managed; the other drops the reference on
  /// release when it owns it.
  /// </summary>
  public class ToastHandle : GObject.Internal.ObjectHandle {
    public ToastHandle (IntPtr handle) : base (handle) { }

    public ToastHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }
  }
}
