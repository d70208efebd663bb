/*
 * Declares the raw entry points of libadwaita's about window, so managed wrappers can create the
 * window, fill in its metadata fields and people lists, and read them back. Every instance call
 * takes the window's native pointer as its first argument. The caller gets that pointer from New
 * or NewFromAppdata and must keep the window alive across calls. Strings cross as UTF-8 handles:
 * parameters are split into nullable and non-nullable handle types, getters return unowned
 * handles, and people lists travel as null-terminated UTF-8 string arrays. License data is kept
 * twice over, as free text and as the Gtk.License enum.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Adw.Internal
{
    /// <summary>
    /// Holds no state; every call goes straight to the native library, and like other GTK widgets
    /// these calls belong on the GTK main thread.
    /// </summary>
    public class AboutWindow
    {
        /// <summary>
        /// Returns the widget's registered GType; nuint matches the pointer-sized GType, so the
        /// value can be handed on to GObject type checks or object construction.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_get_type")]
        public static extern nuint GetGType ();

        /// <summary>
        /// Appends an acknowledgement section. The name handle is nullable, so a section can have
        /// no heading. People must be a null-terminated array, so an empty list is an array holding
        /// only the terminator.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_add_acknowledgement_section")]
        [VersionAttribute ("1.2")]
        public static extern void AddAcknowledgementSection (IntPtr self, GLib.Internal.NullableUtf8StringHandle name, GLib.Internal.Utf8StringArrayNullTerminatedHandle people);

        /// <summary>
        /// Takes the same parameters under the same rules as the acknowledgement call, but the
        /// people go into a credits section.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_add_credit_section")]
        [VersionAttribute ("1.2")]
        public static extern void AddCreditSection (IntPtr self, GLib.Internal.NullableUtf8StringHandle name, GLib.Internal.Utf8StringArrayNullTerminatedHandle people);

        [DllImport ("Adw", EntryPoint = "adw_about_window_add_legal_section")]
        [VersionAttribute ("1.2")]
        public static extern void AddLegalSection (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title, GLib.Internal.NullableUtf8StringHandle copyright, Gtk.License licenseType, GLib.Internal.NullableUtf8StringHandle license);

        /// <summary>
        /// Adds a link row; both title and url are non-nullable handles, so a null value has to be
        /// ruled out before this call.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_add_link")]
        [VersionAttribute ("1.2")]
        public static extern void AddLink (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title, GLib.Internal.NonNullableUtf8StringHandle url);

        /// <summary>
        /// The string getters from here on return unowned handles because the window keeps
        /// ownership of the text, so a caller that needs the value after the window changes or is
        /// destroyed must copy it out first.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_get_application_icon")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetApplicationIcon (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_application_name")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetApplicationName (IntPtr self);

        /// <summary>
        /// Returns the artists list as an unowned null-terminated array; the designers, developers
        /// and documenters getters share this handle type and its ownership rule.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_get_artists")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetArtists (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_comments")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetComments (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_copyright")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetCopyright (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_debug_info")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDebugInfo (IntPtr self);

        /// <summary>
        /// Returns the file name offered when the debug info is saved, kept apart from the debug
        /// text read by GetDebugInfo.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_get_debug_info_filename")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDebugInfoFilename (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_designers")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDesigners (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_developer_name")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDeveloperName (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_developers")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDevelopers (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_documenters")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDocumenters (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_issue_url")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetIssueUrl (IntPtr self);

        /// <summary>
        /// Returns the free license text, which is separate from the enum read by GetLicenseType.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_get_license")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetLicense (IntPtr self);

        /// <summary>
        /// The Gtk.License result is marshalled as its underlying integer, so a value the managed
        /// enum does not name still comes back as a number.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_get_license_type")]
        [VersionAttribute ("1.2")]
        public static extern Gtk.License GetLicenseType (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_release_notes")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetReleaseNotes (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_release_notes_version")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetReleaseNotesVersion (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_support_url")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetSupportUrl (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_translator_credits")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetTranslatorCredits (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_version")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetVersion (IntPtr self);

        [DllImport ("Adw", EntryPoint = "adw_about_window_get_website")]
        [VersionAttribute ("1.2")]
        public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetWebsite (IntPtr self);

        /// <summary>
        /// The setters from here on take non-nullable string handles, unlike the nullable
        /// parameters of the section calls, so null has to be excluded before the handle is built.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_set_application_icon")]
        [VersionAttribute ("1.2")]
        public static extern void SetApplicationIcon (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle applicationIcon);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_application_name")]
        [VersionAttribute ("1.2")]
        public static extern void SetApplicationName (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle applicationName);

        /// <summary>
        /// Replaces the whole artists list with a null-terminated array rather than appending to
        /// it; the designers, developers and documenters setters follow the same rule.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_set_artists")]
        [VersionAttribute ("1.2")]
        public static extern void SetArtists (IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle artists);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_comments")]
        [VersionAttribute ("1.2")]
        public static extern void SetComments (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle comments);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_copyright")]
        [VersionAttribute ("1.2")]
        public static extern void SetCopyright (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle copyright);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_debug_info")]
        [VersionAttribute ("1.2")]
        public static extern void SetDebugInfo (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle debugInfo);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_debug_info_filename")]
        [VersionAttribute ("1.2")]
        public static extern void SetDebugInfoFilename (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle filename);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_designers")]
        [VersionAttribute ("1.2")]
        public static extern void SetDesigners (IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle designers);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_developer_name")]
        [VersionAttribute ("1.2")]
        public static extern void SetDeveloperName (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle developerName);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_developers")]
        [VersionAttribute ("1.2")]
        public static extern void SetDevelopers (IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle developers);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_documenters")]
        [VersionAttribute ("1.2")]
        public static extern void SetDocumenters (IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle documenters);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_issue_url")]
        [VersionAttribute ("1.2")]
        public static extern void SetIssueUrl (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle issueUrl);

        /// <summary>
        /// SetLicense stores free text while SetLicenseType stores the enum; these are separate
        /// calls, so a caller setting both has to keep them consistent.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_set_license")]
        [VersionAttribute ("1.2")]
        public static extern void SetLicense (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle license);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_license_type")]
        [VersionAttribute ("1.2")]
        public static extern void SetLicenseType (IntPtr self, Gtk.License licenseType);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_release_notes")]
        [VersionAttribute ("1.2")]
        public static extern void SetReleaseNotes (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle releaseNotes);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_release_notes_version")]
        [VersionAttribute ("1.2")]
        public static extern void SetReleaseNotesVersion (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle version);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_support_url")]
        [VersionAttribute ("1.2")]
        public static extern void SetSupportUrl (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle supportUrl);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_translator_credits")]
        [VersionAttribute ("1.2")]
        public static extern void SetTranslatorCredits (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle translatorCredits);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_version")]
        [VersionAttribute ("1.2")]
        public static extern void SetVersion (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle version);

        [DllImport ("Adw", EntryPoint = "adw_about_window_set_website")]
        [VersionAttribute ("1.2")]
        public static extern void SetWebsite (IntPtr self, GLib.Internal.NonNullableUtf8StringHandle website);

        /// <summary>
        /// Creates an empty about window. The returned raw pointer is the self argument for every
        /// other call, and nothing in this class wraps or releases it.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_new")]
        [VersionAttribute ("1.2")]
        public static extern IntPtr New ();

        /// <summary>
        /// Builds a window pre-filled from AppStream metadata found at a resource path;
        /// releaseNotesVersion is nullable. It is tagged 1.4 rather than 1.2, so it needs a newer
        /// native library than the other calls.
        /// </summary>
        [DllImport ("Adw", EntryPoint = "adw_about_window_new_from_appdata")]
        [VersionAttribute ("1.4")]
        public static extern IntPtr NewFromAppdata (GLib.Internal.NonNullableUtf8StringHandle resourcePath, GLib.Internal.NullableUtf8StringHandle releaseNotesVersion);
    }
}
