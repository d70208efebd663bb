using System;

namespace Adw.Internal {
  /// <summary>
  /// A password entry row; when it owns the reference it drops it on release.
  /// </summary>
  public class PasswordEntryRowHandle : EntryRowHandle {
    public PasswordEntryRowHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }

    /// <summary>
    /// A new row with the given properties. Like New, it leaves the floating reference for a
    /// parent to sink.
    /// </summary>
    public static PasswordEntryRowHandle Create (GObject.ConstructArgument[] constructArguments) {
      var handle = GObject.Internal.Object.NewWithProperties (PasswordEntryRow.GetGType (), constructArguments);
      return new PasswordEntryRowHandle (handle, false);
    }
  }
}
