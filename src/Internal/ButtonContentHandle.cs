using System;

namespace Adw.Internal {
  /// <summary>
  /// A widget handle; when it owns the reference it drops it on release.
  /// </summary>
  public class ButtonContentHandle : Gtk.Internal.WidgetHandle {
    public ButtonContentHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// As with New, the new widget's floating reference is left for a parent to sink.
    /// </summary>
    public static ButtonContentHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (ButtonContent.GetGType (), constructArguments);
      return new ButtonContentHandle (handle, false);
    }
  }
}
