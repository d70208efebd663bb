/*
 * Declares the raw entry points of libadwaita's action row, a list row with an optional subtitle
 * and icon and with widgets packed before or after its text. Each instance call takes the row's
 * native pointer first, and child widgets are passed as raw pointers too. Only the
 * subtitle-selectable pair is tagged 1.3; the other calls carry no version tag.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Adw.Internal
{
    public class ActionRow
    {
        [DllImport ("Adw", EntryPoint = "adw_action_row_get_type")]
        public static extern nuint GetGType ();

        /// <summary>
        /// Activates the row from code, without any user input.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_action_row_activate")]
        public static extern void Activate (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_action_row_add_prefix")]
        public static extern void AddPrefix (IntPtr self, IntPtr widget);

        [DllImport ("Adw", EntryPoint = "adw_action_row_add_suffix")]
        public static extern void AddSuffix (IntPtr self, IntPtr widget);

        /// <summary>
        /// Returns the activatable widget as a raw pointer; zero means none is set.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_action_row_get_activatable_widget")]
        public static extern IntPtr GetActivatableWidget (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_action_row_get_icon_name")]
        public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_action_row_get_subtitle")]
        public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetSubtitle (IntPtr self);

        /// <summary>
        /// Line limits are plain ints, and in libadwaita a value of zero means no limit.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_action_row_get_subtitle_lines")]
        public static extern int GetSubtitleLines (IntPtr self);

        /// <summary>
        /// By default bool is marshalled as a 4-byte value, which matches the width of GLib's
        /// gboolean.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_action_row_get_subtitle_selectable")]
        [VersionAttribute ("1.3")]
        public static extern bool GetSubtitleSelectable (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_action_row_get_title_lines")]
        public static extern int GetTitleLines (IntPtr self);

        /// <summary>
        /// Removes a widget that was added earlier as a prefix or suffix.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_action_row_remove")]
        public static extern void Remove (IntPtr self, IntPtr widget);

        [DllImport ("Adw", EntryPoint = "adw_action_row_set_activatable_widget")]
        public static extern void SetActivatableWidget (IntPtr self, IntPtr widget);

        /// <summary>
        /// Takes a nullable handle, so passing null clears the icon, while SetSubtitle below
        /// requires a non-null string.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_action_row_set_icon_name")]
        public static extern void SetIconName (IntPtr self, GLib.Internal.NullableUtf8StringHandle iconName);

        [DllImport ("Adw", EntryPoint = "adw_action_row_set_subtitle")]
        public static extern void SetSubtitle (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle subtitle);

        [DllImport ("Adw", EntryPoint = "adw_action_row_set_subtitle_lines")]
        public static extern void SetSubtitleLines (IntPtr self, int subtitleLines);

        [DllImport ("Adw", EntryPoint = "adw_action_row_set_subtitle_selectable")]
        [VersionAttribute ("1.3")]
        public static extern void SetSubtitleSelectable (IntPtr self, bool subtitleSelectable);

        [DllImport ("Adw", EntryPoint = "adw_action_row_set_title_lines")]
        public static extern void SetTitleLines (IntPtr self, int titleLines);

        [DllImport ("Adw", EntryPoint = "adw_action_row_new")]
        public static extern IntPtr New ();
    }
}
