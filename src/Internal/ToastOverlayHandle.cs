using System;

namespace Adw.Internal {
  /// <summary>
  /// A GTK widget; WidgetHandle supplies its reference handling.
  /// </summary>
  public class ToastOverlayHandle : Gtk.Internal.WidgetHandle {
    public ToastOverlayHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// The floating reference of the new widget is left for a parent to sink.
    /// </summary>
    public static ToastOverlayHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (ToastOverlay.GetGType (), constructArguments);
      return new ToastOverlayHandle (handle, false);
    }
  }
}
