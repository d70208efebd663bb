using System;

namespace Adw.Internal {
  /// <summary>
  /// A layout handle; when it owns the reference it drops it on release.
  /// </summary>
  public class LayoutHandle : GObject.Internal.ObjectHandle {
    public LayoutHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    public static LayoutHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (Layout.GetGType (), constructArguments);
      return new LayoutHandle (handle, true);
    }
  }
}
