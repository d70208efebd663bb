using System;

namespace Adw.Internal {
  /// <summary>
  /// A target that does nothing, toggle-managed by its wrapper.
  /// </summary>
  public class NoneAnimationTargetHandle : AnimationTargetHandle {
    public NoneAnimationTargetHandle (IntPtr handle) : base (handle) { }
  }
}
