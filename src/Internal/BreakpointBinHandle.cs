using System;

namespace Adw.Internal {
  /// <summary>
  /// A breakpoint bin handle; when it owns the reference it drops it on release.
  /// </summary>
  public class BreakpointBinHandle : Gtk.Internal.WidgetHandle {
    public BreakpointBinHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// Creates a widget of T's type with the given properties; the floating reference is left
    /// for a parent.
    /// </summary>
    public static BreakpointBinHandle For<T> (GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider {
      var handle = GObject.Internal.Object.NewWithProperties (T.GetGType (), constructArguments);
      return new BreakpointBinHandle (handle, false);
    }
  }
}
