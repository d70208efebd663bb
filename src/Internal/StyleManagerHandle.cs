using System;

namespace Adw.Internal {
  /// <summary>
  /// A style manager handle; when it owns the reference it drops it on release.
  /// </summary>
  public class StyleManagerHandle : GObject.Internal.ObjectHandle {
    public StyleManagerHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    public static StyleManagerHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (StyleManager.GetGType (), constructArguments);
      return new StyleManagerHandle (handle, true);
    }
  }
}
