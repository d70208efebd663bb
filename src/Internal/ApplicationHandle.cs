using System;

namespace Adw.Internal {
  /// <summary>
  /// An application handle; when it owns the reference it drops it on release.
  /// </summary>
  public class ApplicationHandle : Gtk.Internal.ApplicationHandle {
    public ApplicationHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// Creates an object of T's type with the given properties, owned by the handle.
    /// </summary>
    public static ApplicationHandle For<T> (GObject.ConstructArgument[] constructArguments) where T : GObject.GTypeProvider {
      var handle = GObject.Internal.Object.NewWithProperties (T.GetGType (), constructArguments);
      return new ApplicationHandle (handle, true);
    }
  }
}
