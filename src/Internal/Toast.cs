/*
 * Declares P/Invoke bindings to the native Adw toast API: a constructor, a dismiss call, and
 * getter and setter pairs for title, action, button label, custom title, priority, timeout and
 * markup. Strings cross through GLib handle types whose names carry the null and ownership rules:
 * NonNullable for the title, Nullable for optional text, and Unowned for values the toast keeps.
 * The custom-title widget crosses as a bare IntPtr with no ownership wrapping.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Raw libadwaita entry points. self must be a live AdwToast pointer.
  /// </summary>
  public class Toast {
    [DllImport("Adw", EntryPoint = "adw_toast_get_type")]
    public static extern nuint GetGType();

    /// <summary>
    /// Returns a new reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_new")]
    public static extern IntPtr New(GLib.Internal.NonNullableUtf8StringHandle title);

    [DllImport("Adw", EntryPoint = "adw_toast_dismiss")]
    public static extern void Dismiss(IntPtr self);

    /// <summary>
    /// The unowned handle leaves the string owned by the toast, so read it before the toast's
    /// action name changes.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_get_action_name")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetActionName(IntPtr self);

    /// <summary>
    /// The toast keeps the variant; callers take their own reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_get_action_target_value")]
    public static extern GLib.Internal.VariantUnownedHandle GetActionTargetValue(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toast_get_button_label")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetButtonLabel(IntPtr self);

    /// <summary>
    /// Returns a bare IntPtr, so any wrapping and reference handling falls to the caller.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_get_custom_title")]
    [Version("1.2")]
    public static extern IntPtr GetCustomTitle(IntPtr self);

    /// <summary>
    /// ToastPriority crosses as its underlying integer and must keep the native numbering.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_get_priority")]
    public static extern ToastPriority GetPriority(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toast_get_timeout")]
    public static extern uint GetTimeout(IntPtr self);

    /// <summary>
    /// The getter hands back a nullable handle, while SetTitle takes a non-nullable one.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_get_title")]
    public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTitle(IntPtr self);

    [DllImport("Adw", EntryPoint = "adw_toast_get_use_markup")]
    [Version("1.4")]
    public static extern bool GetUseMarkup(IntPtr self);

    /// <summary>
    /// Takes a nullable string handle, so the action name can be left unset.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_set_action_name")]
    public static extern void SetActionName(IntPtr self, GLib.Internal.NullableUtf8StringHandle actionName);

    /// <summary>
    /// A floating variant is sunk by the toast; NULL clears the target.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_set_action_target_value")]
    public static extern void SetActionTargetValue(IntPtr self, GLib.Internal.VariantHandle actionTarget);

    [DllImport("Adw", EntryPoint = "adw_toast_set_button_label")]
    public static extern void SetButtonLabel(IntPtr self, GLib.Internal.NullableUtf8StringHandle buttonLabel);

    /// <summary>
    /// The widget goes in as a raw pointer, and the binding does not add a reference.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_set_custom_title")]
    [Version("1.2")]
    public static extern void SetCustomTitle(IntPtr self, IntPtr widget);

    /// <summary>
    /// A detailed action name carries the action name and its target in one string, so it sets what
    /// SetActionName and SetActionTargetValue set separately.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_set_detailed_action_name")]
    public static extern void SetDetailedActionName(IntPtr self, GLib.Internal.NullableUtf8StringHandle detailedActionName);

    [DllImport("Adw", EntryPoint = "adw_toast_set_priority")]
    public static extern void SetPriority(IntPtr self, ToastPriority priority);

    [DllImport("Adw", EntryPoint = "adw_toast_set_timeout")]
    public static extern void SetTimeout(IntPtr self, uint timeout);

    /// <summary>
    /// The title must not be null here, unlike the button label and action name setters.
    /// </summary>
    [DllImport("Adw", EntryPoint = "adw_toast_set_title")]
    public static extern void SetTitle(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title);

    [DllImport("Adw", EntryPoint = "adw_toast_set_use_markup")]
    [Version("1.4")]
    public static extern void SetUseMarkup(IntPtr self, bool useMarkup);
  }
}
