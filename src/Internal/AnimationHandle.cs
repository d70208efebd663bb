using System;

namespace Adw.Internal {
  /// <summary>
  /// An animation. The one-argument form is toggle-managed; the two-argument form drops its
  /// reference on release when it owns it.
  /// </summary>
  public class AnimationHandle : GObject.Internal.ObjectHandle {
    public AnimationHandle (IntPtr handle) : base (handle) { }

    public AnimationHandle (IntPtr handle, bool ownsHandle) : base (handle, ownsHandle) { }
  }
}
