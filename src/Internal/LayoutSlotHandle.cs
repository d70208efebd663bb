using System;

namespace Adw.Internal {
  /// <summary>
  /// A layout slot handle; when it owns the reference it drops it on release.
  /// </summary>
  public class LayoutSlotHandle : Gtk.Internal.WidgetHandle {
    public LayoutSlotHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// Creates a slot with the given properties; the floating reference is left for a parent.
    /// </summary>
    public static LayoutSlotHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (LayoutSlot.GetGType (), constructArguments);
      return new LayoutSlotHandle (handle, false);
    }
  }
}
