using System;

namespace Adw.Internal {
  /// <summary>
  /// A timed animation, toggle-managed by its wrapper.
  /// </summary>
  public class TimedAnimationHandle : AnimationHandle {
    public TimedAnimationHandle (IntPtr handle) : base (handle) { }
  }
}
