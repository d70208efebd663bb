using System;

namespace Adw.Internal {
  /// <summary>
  /// A combo row; ActionRowHandle supplies its reference handling.
  /// </summary>
  public class ComboRowHandle : ActionRowHandle {
    public ComboRowHandle (IntPtr handle) : base (handle) { }

    public ComboRowHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }
  }
}
