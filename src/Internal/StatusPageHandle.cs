using System;

namespace Adw.Internal {
  /// <summary>
  /// A widget handle; when it owns the reference it drops it on release.
  /// </summary>
  public class StatusPageHandle : Gtk.Internal.WidgetHandle {
    public StatusPageHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// As with New, the new widget's floating reference is left for a parent to sink.
    /// </summary>
    public static StatusPageHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (StatusPage.GetGType (), constructArguments);
      return new StatusPageHandle (handle, false);
    }
  }
}
