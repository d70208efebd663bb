namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	public partial class AboutWindow
	{
    /// <summary>GType of the AboutWindow class.</summary>
		/// <remarks>
		/// Returns the widget's registered GType; nuint matches the pointer-sized GType, so the
		/// value can be handed on to GObject type checks or object construction.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_type")]
		public static extern nuint GetGType ();

		/// <summary>Adds a new acknowledgements section to the dialog.
	///
	/// In GNOME, people who aid with the creation of an app are “Acknowledged”. This function adds such a section.
  /// <para>
	/// <parameter name="self">The window to add the acknowledgements section to.</parameter>
	/// <parameter name="people">The people involved.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance to add an acknowledgement to</param>
	/// <param name="name">The section's name, or null</param>
	/// <param name="people">Credits for the application</param>
		/// <remarks>
		/// Appends an acknowledgement section. The name handle is nullable, so a section can have
		/// no heading. People must be a null-terminated array, so an empty list is an array holding
		/// only the terminator.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_add_acknowledgement_section"), VersionAttribute("1.2")]
		public static extern void AddAcknowledgementSection (System.IntPtr self, GLib.Internal.NullableUtf8StringHandle name, GLib.Internal.Utf8StringArrayNullTerminatedHandle people);

		/// <summary>Adds a new credit section to the dialog.
	/// <para>
	/// <parameter name="self">The window to add the credit section to.</parameter>
	/// <parameter name="people">The people to be credited.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance to add a credit section to</param>
	/// <param name="name">The section's name, or null</param>
	/// <param name="people">the recipients of the credit</param>
		/// <remarks>
		/// Takes the same parameters under the same rules as the acknowledgement call, but the
		/// people go into a credits section.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_add_credit_section"), VersionAttribute("1.2")]
		public static extern void AddCreditSection (System.IntPtr self, GLib.Internal.NullableUtf8StringHandle name, GLib.Internal.Utf8StringArrayNullTerminatedHandle people);

		/// <summary>Adds a legal section to the dialog.
	/// <para>
	/// <parameter name="self">The window to add the legal section to.</parameter>
	/// <parameter name="licenseType">The license type to use</parameter>
	/// </para></summary>
	/// <param name="self">an `AboutWindow`</param>
	/// <param name="title">the name of the project of part the legal section applies to</param>
	/// <param name="copyright">a copyright statement</param>
	/// <param name="licenseType">the type of the license</param>
	/// <param name="license">the license name. Can be null if #GtkLicense is not `GTK_LICENSE_CUSTOM`.</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_add_legal_section"), VersionAttribute("1.2")]
		public static extern void AddLegalSection (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title, GLib.Internal.NullableUtf8StringHandle copyright, Gtk.License licenseType, GLib.Internal.NullableUtf8StringHandle license);

		/// <summary>Adds a link with the given title and URL.
	/// <para>
	/// <parameter name="self">The window to add the link to.</parameter>
	/// <parameter name="url">the URL associated with the link</parameter>
	/// <parameter name="title">the title for the link</parameter>
	/// </para></summary>
	/// <param name="self">an `AboutWindow`</param>
	/// <param name="title">the title to the link destination</param>
	/// <param name="url">the URL of the link destination</param>
		/// <remarks>
		/// Adds a link row; both title and url are non-nullable handles, so a null value has to be
		/// ruled out before this call.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_add_link"), VersionAttribute("1.2")]
		public static extern void AddLink (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle title, GLib.Internal.NonNullableUtf8StringHandle url);

		/// <summary>Gets the application icon setting inside @self.
  /// <para>
	/// <parameter name="self">The window to get the application icon from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		/// <remarks>
		/// The string getters from here on return unowned handles because the window keeps
		/// ownership of the text, so a caller that needs the value after the window changes or is
		/// destroyed must copy it out first.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_application_icon"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetApplicationIcon (System.IntPtr self);

		/// <summary>Gets the application name of @self.
  /// <para>
	/// <parameter name="self">The window to get application name from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_application_name"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetApplicationName (System.IntPtr self);

		/// <summary>Gets the name and website of artists.
  /// <para>
	/// <parameter name="self">The window to get the artists from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		/// <remarks>
		/// Returns the artists list as an unowned null-terminated array; the designers, developers
		/// and documenters getters share this handle type and its ownership rule.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_artists"), VersionAttribute("1.2")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetArtists (System.IntPtr self);

		/// <summary>Gets comments.
  /// <para>
	/// <parameter name="self">The window to get the comments from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_comments"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetComments (System.IntPtr self);

		/// <summary>Gets copyright information.
  /// <para>
	/// <parameter name="self">The window to get the copyright from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_copyright"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetCopyright (System.IntPtr self);

		/// <summary>Gets debugging information.
  /// <para>
	/// <parameter name="self">The window to get debugging information from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_debug_info"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDebugInfo (System.IntPtr self);

		/// <summary>Gets filename for debugging information.
  /// <para>
	/// <parameter name="self">The window to get filename for debugging information from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		/// <remarks>
		/// Returns the file name offered when the debug info is saved, kept apart from the debug
		/// text read by GetDebugInfo.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_debug_info_filename"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDebugInfoFilename (System.IntPtr self);

		/// <summary>Gets the name and website of designers.
  /// <para>
	/// <parameter name="self">The window to get the designers from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_designers"), VersionAttribute("1.2")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDesigners (System.IntPtr self);

		/// <summary>Gets the developer's name of @self.
  /// <para>
	/// <parameter name="self">The window to get the developer's name from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_developer_name"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDeveloperName (System.IntPtr self);

		/// <summary>Gets the name and email addresses of authors.
  /// <para>
	/// <parameter name="self">The window to get developers from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_developers"), VersionAttribute("1.2")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDevelopers (System.IntPtr self);

		/// <summary>Gets the name and website of documenters.
  /// <para>
	/// <parameter name="self">The window to get the documenters from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_documenters"), VersionAttribute("1.2")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDocumenters (System.IntPtr self);

		/// <summary>Gets the link to the page where users can submit issues
	/// relating to the app.
  /// <para>
	/// <parameter name="self">The window to get the URL from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_issue_url"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetIssueUrl (System.IntPtr self);

		/// <summary>Gets the license text of the application, if the license is
	/// %GTK_LICENSE_CUSTOM.
  /// <para>
	/// <parameter name="self">The window to get the license text from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		/// <remarks>
		/// Returns the free license text, which is separate from the enum read by GetLicenseType.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_license"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetLicense (System.IntPtr self);

		/// <summary>Gets the GtkLicense value that specifies the license of the
	/// application.
  /// <para>
	/// <parameter name="self">The window to get the license type from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		/// <remarks>
		/// The Gtk.License result is marshalled as its underlying integer, so a value the managed
		/// enum does not name still comes back as a number.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_license_type"), VersionAttribute("1.2")]
		public static extern Gtk.License GetLicenseType (System.IntPtr self);

		/// <summary>Gets the release notes inside @self. Set this to return the application's
	/// release notes.
  /// <para>
	/// <parameter name="self">The window to get the release notes from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_release_notes"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetReleaseNotes (System.IntPtr self);

		/// <summary>Gets the development version to which the release notes apply. The version
	/// numbering scheme must match that of the version field of @self.
  /// <para>
	/// <parameter name="self">The window to get the release notes version from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_release_notes_version"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetReleaseNotesVersion (System.IntPtr self);

		/// <summary>Gets the link to the page where users can get help for the app or
	/// share their experience relating to the app.
  /// <para>
	/// <parameter name="self">The window to get the URL from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_support_url"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetSupportUrl (System.IntPtr self);

		/// <summary>Gets the translator credits inside @self.
  /// <para>
	/// <parameter name="self">The window to get the translator credits from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_translator_credits"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetTranslatorCredits (System.IntPtr self);

		/// <summary>Gets the version of @self.
  /// <para>
	/// <parameter name="self">The window to get version from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_version"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetVersion (System.IntPtr self);

		/// <summary>Gets the website URL.
  /// <para>
	/// <parameter name="self">The window to get the website URL from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_get_website"), VersionAttribute("1.2")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetWebsite (System.IntPtr self);

		/// <summary>Sets the icon of @self. If @application_icon is unset, it will
	/// default to the #GtkWindow:icon-name of the parent window, and if there is
	/// no default, it will fall back to the icon of the parent application.
  /// <para>
	/// <parameter name="self">The window to set the application icon for.</parameter>
	/// <parameter name="applicationIcon">the icon to set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="applicationIcon">the new icon</param>
		/// <remarks>
		/// The setters from here on take non-nullable string handles, unlike the nullable
		/// parameters of the section calls, so null has to be excluded before the handle is built.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_application_icon"), VersionAttribute("1.2")]
		public static extern void SetApplicationIcon (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle applicationIcon);

		/// <summary>Sets the name of the application in the dialog. If unset, it will
	/// default to the #GtkWindow:title of the parent window.
  /// <para>
	/// <parameter name="self">The window to set the application name for.</parameter>
	/// <parameter name="applicationName">the name to be set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="applicationName">the new application name</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_application_name"), VersionAttribute("1.2")]
		public static extern void SetApplicationName (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle applicationName);

		/// <summary>Sets the names of the artists to credit,
	/// in the format of `GtkAboutDialog` artists.
  /// <para>
	/// <parameter name="self">The window to set the artists for.</parameter>
	/// <parameter name="artists">the credited artists</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="artists">the nullable array of strings</param>
		/// <remarks>
		/// Replaces the whole artists list with a null-terminated array rather than appending to
		/// it; the designers, developers and documenters setters follow the same rule.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_artists"), VersionAttribute("1.2")]
		public static extern void SetArtists (System.IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle artists);

		/// <summary>Sets the comments of the application.
  /// <para>
	/// <parameter name="self">The window to set the comments for.</parameter>
	/// <parameter name="comments">the comments to be set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="comments">the new comments</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_comments"), VersionAttribute("1.2")]
		public static extern void SetComments (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle comments);

		/// <summary>Sets the copyright of the application.
  /// <para>
	/// <parameter name="self">The window to set copyright for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="copyright">the new copyright information</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_copyright"), VersionAttribute("1.2")]
		public static extern void SetCopyright (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle copyright);

		/// <summary>Sets debugging information.
  /// <para>
	/// <parameter name="self">The window to set debugging information for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="debugInfo">the debugging information</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_debug_info"), VersionAttribute("1.2")]
		public static extern void SetDebugInfo (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle debugInfo);

		/// <summary>Sets the name for debugging information when saving as a file
	/// to @filename.
  /// <para>
	/// <parameter name="self">The window to set the debugging.</parameter>
	/// <parameter name="filename">the file name</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="filename">the file name to be used</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_debug_info_filename"), VersionAttribute("1.2")]
		public static extern void SetDebugInfoFilename (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle filename);

		/// <summary>Sets the name and website of designers,
	/// in the format of `GtkAboutDialog` artists.
  /// <para>
	/// <parameter name="self">The window to set the designers for.</parameter>
	/// <parameter name="designers">the nullable array of strings</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="designers">the credited designers</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_designers"), VersionAttribute("1.2")]
		public static extern void SetDesigners (System.IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle designers);

		/// <summary>Sets the developer's name of @self.
  /// <para>
	/// <parameter name="self">The window to set the developer's name for.</parameter>
	/// <parameter name="developerName">the developer's name</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="developerName">the new developer's name</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_developer_name"), VersionAttribute("1.2")]
		public static extern void SetDeveloperName (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle developerName);

		/// <summary>Sets the authors of the application, in the format of `GtkAboutDialog`
	/// authors, as an array of strings.
	/// Each entry is a nickname and an email address separated by &lt;&gt;.
	/// Multiple entries are separated by a newline.
  /// <para>
	/// <parameter name="self">The window to set authors for.</parameter>
	/// <parameter name="developers">developers of the application</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="developers">the nullable array of strings</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_developers"), VersionAttribute("1.2")]
		public static extern void SetDevelopers (System.IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle developers);

		/// <summary>Sets the name and website of documenters,
	/// in the format of `GtkAboutDialog` artists.
  /// <para>
	/// <parameter name="self">The window to set the documenters for.</parameter>
	/// <parameter name="documenters">the credited documenters</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="documenters">the nullable array of strings</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_documenters"), VersionAttribute("1.2")]
		public static extern void SetDocumenters (System.IntPtr self, GLib.Internal.Utf8StringArrayNullTerminatedHandle documenters);

		/// <summary>Sets the link to the page where users can submit issues
	/// relating to the app.
  /// <para>
	/// <parameter name="self">The window to set the URL for.</parameter>
	/// <parameter name="issueUrl">the issue URL to be set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="issueUrl">the new issue URL</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_issue_url"), VersionAttribute("1.2")]
		public static extern void SetIssueUrl (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle issueUrl);

		/// <summary>Sets the license text of the application to @license. If @license is
	/// empty, it will be unset.
	///
	/// If you want a license section with custom content rather than a standard
	/// license, use [method@AdwAboutWindow.add_legal_section].
  /// <para>
	/// <parameter name="self">The window to set the license text for.</parameter>
	/// <parameter name="license">the license text to be used</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="license">the new license text</param>
		/// <remarks>
		/// SetLicense stores free text while SetLicenseType stores the enum; these are separate
		/// calls, so a caller setting both has to keep them consistent.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_license"), VersionAttribute("1.2")]
		public static extern void SetLicense (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle license);

		/// <summary>Sets the #GtkLicense of the application to @license_type. If
	/// @license_type is set to `GTK_LICENSE_CUSTOM` and no license text is set,
	/// the currently set license text will be unset.
  /// <para>
	/// <parameter name="self">The window to set a license for.</parameter>
	/// <parameter name="licenseType">the license to be set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="licenseType">the new license name</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_license_type"), VersionAttribute("1.2")]
		public static extern void SetLicenseType (System.IntPtr self, Gtk.License licenseType);

		/// <summary>Sets the release notes of the application.
  /// <para>
	/// <parameter name="self">The window to set the release notes for.</parameter>
	/// <parameter name="releaseNotes">the release notes to be set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="releaseNotes">the new release notes</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_release_notes"), VersionAttribute("1.2")]
		public static extern void SetReleaseNotes (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle releaseNotes);

		/// <summary>Sets the development version to which the release notes apply.
	/// The version numbering scheme must match that of the version field.
  /// <para>
	/// <parameter name="self">The window to set the release notes version for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="version">the version</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_release_notes_version"), VersionAttribute("1.2")]
		public static extern void SetReleaseNotesVersion (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle version);

		/// <summary>Sets the link to the page where users can get help for the app or
	/// share their experience relating to the app.
  /// <para>
	/// <parameter name="self">The window to set the URL for.</parameter>
	/// <parameter name="supportUrl">the support URL to be set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="supportUrl">the new support URL</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_support_url"), VersionAttribute("1.2")]
		public static extern void SetSupportUrl (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle supportUrl);

		/// <summary>Sets the translator credits inside @self. This string should denote
	/// the name(s) of the translator(s) for the current language.
  /// <para>
	/// <parameter name="self">The window to set the translators credits for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="translatorCredits">the credits</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_translator_credits"), VersionAttribute("1.2")]
		public static extern void SetTranslatorCredits (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle translatorCredits);

		/// <summary>Sets the version of the application in the dialog.
  /// <para>
	/// <parameter name="self">The window to set the version for.</parameter>
	/// <parameter name="version">the version to be set</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="version">the new version</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_version"), VersionAttribute("1.2")]
		public static extern void SetVersion (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle version);

		/// <summary>Sets the application's website URL.
  /// <para>
	/// <parameter name="self">The window to set the website URL for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwAboutWindow` instance</param>
	/// <param name="website">the new website URL</param>
		[DllImport ("Adw", EntryPoint = "adw_about_window_set_website"), VersionAttribute("1.2")]
		public static extern void SetWebsite (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle website);

		/// <summary>Constructs a new about window.</summary>
	/// <returns>the newly created #AdwAboutWindow</returns>
		/// <remarks>
		/// Creates an empty about window. The returned raw pointer is the self argument for every
		/// other call, and nothing in this class wraps or releases it.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_new"), VersionAttribute("1.2")]
		public static extern System.IntPtr New ();

		/// <summary>Creates a new about window from data found in an AppData file.
	///
	/// The version may override @resource_path’s
	/// `&lt;release type="development"&gt;`, in which case it will display a development
	/// warning, but otherwise data like the version or release notes will use
	/// metainfo data.
  /// <para>
	/// <parameter name="resourcePath">path of the resource to load</parameter>
	/// <parameter name="releaseNotesVersion">version to jump to in the release
	///   notes. Must follow the version numbering scheme of metainfo</parameter>
	/// </para></summary>
	/// <param name="resourcePath">the path of the resource to load</param>
	/// <param name="releaseNotesVersion">version to jump to in the release notes. Must follow the version numbering scheme of metainfo. For most applications, this should be set to null.</param>
		/// <remarks>
		/// Builds a window pre-filled from AppStream metadata found at a resource path;
		/// releaseNotesVersion is nullable. It is tagged 1.4 rather than 1.2, so it needs a newer
		/// native library than the other calls.
		/// </remarks>
		[DllImport ("Adw", EntryPoint = "adw_about_window_new_from_appdata"), VersionAttribute("1.4")]
		public static extern System.IntPtr NewFromAppdata (GLib.Internal.NonNullableUtf8StringHandle resourcePath, GLib.Internal.NullableUtf8StringHandle releaseNotesVersion);
	}
}
