using System;

namespace Adw.Internal {
  /// <summary>
  /// An animation target, toggle-managed by its wrapper.
  /// </summary>
  public class AnimationTargetHandle : GObject.Internal.ObjectHandle {
    public AnimationTargetHandle (IntPtr handle) : base (handle) { }
  }
}
