using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwLayoutSlot pointer.
  /// </summary>
  public class LayoutSlot {
    [DllImport("Adw", EntryPoint = "adw_layout_slot_get_type")]
    [Version("1.6")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_layout_slot_new")]
    [Version("1.6")]
    public static extern IntPtr New(GLib.Internal.NonNullableUtf8StringHandle id);

    [DllImport("Adw", EntryPoint = "adw_layout_slot_get_slot_id")]
    [Version("1.6")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetSlotId(IntPtr self);
  }
}
