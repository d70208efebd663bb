using System;

namespace Adw.Internal {
  /// <summary>
  /// An overlay split view handle; when it owns the reference it drops it on release.
  /// </summary>
  public class OverlaySplitViewHandle : Gtk.Internal.WidgetHandle {
    public OverlaySplitViewHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// A new widget's floating reference is left for its parent, so the handle owns nothing.
    /// </summary>
    public static OverlaySplitViewHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (OverlaySplitView.GetGType (), constructArguments);
      return new OverlaySplitViewHandle (handle, false);
    }
  }
}
