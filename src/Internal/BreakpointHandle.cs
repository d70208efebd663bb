using System;

namespace Adw.Internal {
  /// <summary>
  /// A breakpoint handle; when it owns the reference it drops it on release.
  /// </summary>
  public class BreakpointHandle : GObject.Internal.ObjectHandle {
    public BreakpointHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    public static BreakpointHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (Breakpoint.GetGType (), constructArguments);
      return new BreakpointHandle (handle, true);
    }
  }
}
