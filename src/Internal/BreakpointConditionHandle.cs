using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// An AdwBreakpointCondition record in native memory; equal handles point at the same record.
  /// </summary>
  public abstract class BreakpointConditionHandle : SafeHandle {
    public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

    protected BreakpointConditionHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) { }

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_copy")]
    protected static extern IntPtr CopyPtr (IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_breakpoint_condition_free")]
    protected static extern void FreePtr (IntPtr self);

    public bool Equals (BreakpointConditionHandle? other) {
      if (other is null)
        return false;
      if (ReferenceEquals (this, other))
        return true;

      return this.handle.Equals (other.handle);
    }

    public override bool Equals (object? obj) {
      return ReferenceEquals (this, obj) || (obj is BreakpointConditionHandle other && this.Equals (other));
    }

    public override int GetHashCode () => this.handle.GetHashCode ();
  }

  /// <summary>
  /// A borrowed condition; the native side keeps it.
  /// </summary>
  public class BreakpointConditionUnownedHandle : BreakpointConditionHandle {
    private static BreakpointConditionUnownedHandle? nullHandle;
    public static BreakpointConditionUnownedHandle NullHandle => nullHandle ??= new BreakpointConditionUnownedHandle ();

    public BreakpointConditionUnownedHandle () : base (false) { }

    public BreakpointConditionUnownedHandle (IntPtr ptr) : base (false) {
      this.SetHandle (ptr);
    }

    /// <summary>
    /// A deep copy of the record, owned by the new handle.
    /// </summary>
    public BreakpointConditionOwnedHandle OwnedCopy () => new (CopyPtr (this.handle));

    protected override bool ReleaseHandle () => true;
  }

  /// <summary>
  /// A condition this side owns, freed with adw_breakpoint_condition_free on release.
  /// </summary>
  public class BreakpointConditionOwnedHandle : BreakpointConditionHandle {
    /// <summary>
    /// Roughly sizeof(AdwBreakpointCondition), reported to the GC.
    /// </summary>
    private const long Size = 32;

    private bool pressure;

    public BreakpointConditionOwnedHandle () : base (true) { }

    public BreakpointConditionOwnedHandle (IntPtr ptr) : base (true) {
      this.SetHandle (ptr);
    }

    /// <summary>
    /// Owns a deep copy of a borrowed record.
    /// </summary>
    public static BreakpointConditionOwnedHandle FromUnowned (IntPtr ptr) => new (CopyPtr (ptr));

    public void SetMemoryPressure () {
      if (pressure || IsInvalid)
        return;
      GC.AddMemoryPressure (Size);
      pressure = true;
    }

    /// <summary>
    /// A deep copy for native code that takes ownership (transfer full): the copy owns its
    /// nested operands, so freeing it leaves this record whole.
    /// </summary>
    public BreakpointConditionUnownedHandle UnownedCopy () => new (CopyPtr (this.handle));

    protected override bool ReleaseHandle () {
      FreePtr (this.handle);
      if (pressure)
        GC.RemoveMemoryPressure (Size);
      return true;
    }
  }
}
