using System;

namespace Adw.Internal {
  /// <summary>
  /// A toggle handle; when it owns the reference it drops it on release.
  /// </summary>
  public class ToggleHandle : GObject.Internal.ObjectHandle {
    public ToggleHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    public static ToggleHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (Toggle.GetGType (), constructArguments);
      return new ToggleHandle (handle, true);
    }
  }
}
