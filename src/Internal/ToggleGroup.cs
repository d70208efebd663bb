/*
 * Declares the native AdwToggleGroup functions as static extern methods bound to the Adw library,
 * all tagged with the 1.7 version attribute. Toggles are added, removed and looked up as raw
 * pointers, and the active toggle is read or set either by unsigned position or by name.
 * GetNToggles and GetToggle together let a caller walk the toggles by position.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwToggleGroup pointer.
  /// </summary>
  public class ToggleGroup {
    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_type")]
    [Version("1.7")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a floating reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_new")]
    [Version("1.7")]
    public static extern IntPtr New();

    /// <summary>
    /// Takes over one reference to the toggle.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_add")]
    [Version("1.7")]
    public static extern void Add(IntPtr self, IntPtr toggle);

    /// <summary>
    /// Remove and RemoveAll return nothing, so whether the toggle belonged to the group is not
    /// reported here.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_remove")]
    [Version("1.7")]
    public static extern void Remove(IntPtr self, IntPtr toggle);

    [DllImport("Adw", EntryPoint = "adw_toggle_group_remove_all")]
    [Version("1.7")]
    public static extern void RemoveAll(IntPtr self);

    /// <summary>
    /// Reports the active toggle as an unsigned position; SetActive takes the same uint form, and
    /// GetActiveName gives the name-based view.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_active")]
    [Version("1.7")]
    public static extern uint GetActive(IntPtr self);

    /// <summary>
    /// The name comes back as an unowned handle, so it is not freed here.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_active_name")]
    [Version("1.7")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetActiveName(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_can_shrink")]
    [Version("1.7")]
    public static extern bool GetCanShrink(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_homogeneous")]
    [Version("1.7")]
    public static extern bool GetHomogeneous(IntPtr self);

    /// <summary>
    /// To walk by position, a caller asks GetToggle for 0 through n-1; with n = 3 that is positions
    /// 0, 1 and 2, and position 3 is past the end.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_n_toggles")]
    [Version("1.7")]
    public static extern uint GetNToggles(IntPtr self);

    /// <summary>
    /// The toggle belongs to the group; NULL past the end.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_toggle")]
    [Version("1.7")]
    public static extern IntPtr GetToggle(IntPtr self, uint index);

    /// <summary>
    /// The lookup name must be a non-null string, as its handle type requires; the result is a bare
    /// pointer, like GetToggle's.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_toggle_by_name")]
    [Version("1.7")]
    public static extern IntPtr GetToggleByName(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle name);

    /// <summary>
    /// Returns a new reference to a selection model over the toggles.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_get_toggles")]
    [Version("1.7")]
    public static extern IntPtr GetToggles(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toggle_group_set_active")]
    [Version("1.7")]
    public static extern void SetActive(IntPtr self, uint active);

    /// <summary>
    /// Takes the nullable handle type, so a null name can be passed, unlike the lookup in
    /// GetToggleByName.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_set_active_name")]
    [Version("1.7")]
    public static extern void SetActiveName(IntPtr self, GLib.Internal.NullableUtf8StringHandle name);

    /// <summary>
    /// Both flag setters rely on the default four-byte bool marshalling, which matches gboolean.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toggle_group_set_can_shrink")]
    [Version("1.7")]
    public static extern void SetCanShrink(IntPtr self, bool canShrink);

    [DllImport("Adw", EntryPoint = "adw_toggle_group_set_homogeneous")]
    [Version("1.7")]
    public static extern void SetHomogeneous(IntPtr self, bool homogeneous);
  }
}
