/*
 * Declares the raw native entry points of the Adw about dialog and a SafeHandle base for its class
 * structure. The static externs on AboutDialog take the instance as a raw nint and marshal strings
 * and string arrays through the GLib.Internal handle types, while the creation calls hand back raw
 * pointers. AboutDialogClassHandle wraps a pointer to the class structure: it validates that
 * pointer, copies the structure out to reach the parent class data, and defines equality by
 * pointer address.
 */
#pragma warning disable CS1591

namespace Adw.Internal {
	/// <summary>
	/// Every member is a static extern bound to the Adw library by an explicit EntryPoint, so the
	/// C# method name can be changed freely but the EntryPoint string must match the exported
	/// symbol exactly; self is the raw native instance pointer.
	/// </summary>
	public class AboutDialog {
		/// <summary>
		/// Carries no Version attribute, unlike every other binding in this class, and returns the
		/// registered type id as a pointer-sized unsigned integer.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// The section name goes through the nullable string handle while people is a
		/// null-terminated string array, so a section may be added without a name.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_add_acknowledgement_section")]
		[Version("1.5")]
		public static extern void AddAcknowledgementSection(nint self, GLib.Internal.NullableUtf8StringHandle name, GLib.Internal.Utf8StringArrayNullTerminatedHandle people);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_add_credit_section")]
		[Version("1.5")]
		public static extern void AddCreditSection(nint self, GLib.Internal.NullableUtf8StringHandle name, GLib.Internal.Utf8StringArrayNullTerminatedHandle people);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_add_legal_section")]
		[Version("1.5")]
		public static extern void AddLegalSection(nint self, GLib.Internal.NonNullableUtf8StringHandle title, GLib.Internal.NullableUtf8StringHandle copyright, global::Gtk.License licenseType, GLib.Internal.NullableUtf8StringHandle license);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_add_link")]
		[Version("1.5")]
		public static extern void AddLink(nint self, GLib.Internal.NonNullableUtf8StringHandle title, GLib.Internal.NonNullableUtf8StringHandle url);

		/// <summary>
		/// Tagged with Version 1.7, while the rest of these bindings are tagged 1.5, and all three
		/// strings use the non-nullable handle.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_add_other_app")]
		[Version("1.7")]
		public static extern void AddOtherApp(nint self, GLib.Internal.NonNullableUtf8StringHandle appid, GLib.Internal.NonNullableUtf8StringHandle name, GLib.Internal.NonNullableUtf8StringHandle summary);

		/// <summary>
		/// This getter and the other string getters return the Unowned variant of the handle,
		/// unlike the owning handle types that the setters and add methods accept, so the returned
		/// handle is a different type from the one passed in.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_application_icon")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetApplicationIcon(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_application_name")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetApplicationName(nint self);

		/// <summary>
		/// Array getters return Utf8StringArrayNullTerminatedUnownedHandle, the unowned counterpart
		/// of the array type that SetArtists accepts.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_artists")]
		[Version("1.5")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetArtists(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_comments")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetComments(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_copyright")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetCopyright(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_debug_info")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDebugInfo(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_debug_info_filename")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDebugInfoFilename(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_designers")]
		[Version("1.5")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDesigners(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_developer_name")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetDeveloperName(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_developers")]
		[Version("1.5")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDevelopers(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_documenters")]
		[Version("1.5")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedUnownedHandle GetDocumenters(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_issue_url")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetIssueUrl(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_license")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetLicense(nint self);

		/// <summary>
		/// Returns the Gtk.License enum directly with no handle wrapper, matching SetLicenseType.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_license_type")]
		[Version("1.5")]
		public static extern global::Gtk.License GetLicenseType(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_release_notes")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetReleaseNotes(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_release_notes_version")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetReleaseNotesVersion(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_support_url")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetSupportUrl(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_translator_credits")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetTranslatorCredits(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_version")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetVersion(nint self);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_get_website")]
		[Version("1.5")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetWebsite(nint self);

		/// <summary>
		/// Setters marshal their string through NonNullableUtf8StringHandle. This differs from the
		/// nullable handle that AddCreditSection uses for its name, so the chosen handle type is
		/// what separates optional arguments from required ones at this layer.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_application_icon")]
		[Version("1.5")]
		public static extern void SetApplicationIcon(nint self, GLib.Internal.NonNullableUtf8StringHandle applicationIcon);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_application_name")]
		[Version("1.5")]
		public static extern void SetApplicationName(nint self, GLib.Internal.NonNullableUtf8StringHandle applicationName);

		/// <summary>
		/// The array setters (artists, designers, developers, documenters) all take a
		/// null-terminated UTF-8 string array handle.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_artists")]
		[Version("1.5")]
		public static extern void SetArtists(nint self, GLib.Internal.Utf8StringArrayNullTerminatedHandle artists);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_comments")]
		[Version("1.5")]
		public static extern void SetComments(nint self, GLib.Internal.NonNullableUtf8StringHandle comments);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_copyright")]
		[Version("1.5")]
		public static extern void SetCopyright(nint self, GLib.Internal.NonNullableUtf8StringHandle copyright);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_debug_info")]
		[Version("1.5")]
		public static extern void SetDebugInfo(nint self, GLib.Internal.NonNullableUtf8StringHandle debugInfo);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_debug_info_filename")]
		[Version("1.5")]
		public static extern void SetDebugInfoFilename(nint self, GLib.Internal.NonNullableUtf8StringHandle filename);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_designers")]
		[Version("1.5")]
		public static extern void SetDesigners(nint self, GLib.Internal.Utf8StringArrayNullTerminatedHandle designers);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_developer_name")]
		[Version("1.5")]
		public static extern void SetDeveloperName(nint self, GLib.Internal.NonNullableUtf8StringHandle developerName);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_developers")]
		[Version("1.5")]
		public static extern void SetDevelopers(nint self, GLib.Internal.Utf8StringArrayNullTerminatedHandle developers);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_documenters")]
		[Version("1.5")]
		public static extern void SetDocumenters(nint self, GLib.Internal.Utf8StringArrayNullTerminatedHandle documenters);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_issue_url")]
		[Version("1.5")]
		public static extern void SetIssueUrl(nint self, GLib.Internal.NonNullableUtf8StringHandle issueUrl);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_license")]
		[Version("1.5")]
		public static extern void SetLicense(nint self, GLib.Internal.NonNullableUtf8StringHandle license);

		/// <summary>
		/// Passes the enum by value, so no string marshalling is involved.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_license_type")]
		[Version("1.5")]
		public static extern void SetLicenseType(nint self, global::Gtk.License licenseType);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_release_notes")]
		[Version("1.5")]
		public static extern void SetReleaseNotes(nint self, GLib.Internal.NonNullableUtf8StringHandle releaseNotes);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_release_notes_version")]
		[Version("1.5")]
		public static extern void SetReleaseNotesVersion(nint self, GLib.Internal.NonNullableUtf8StringHandle version);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_support_url")]
		[Version("1.5")]
		public static extern void SetSupportUrl(nint self, GLib.Internal.NonNullableUtf8StringHandle supportUrl);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_translator_credits")]
		[Version("1.5")]
		public static extern void SetTranslatorCredits(nint self, GLib.Internal.NonNullableUtf8StringHandle translatorCredits);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_version")]
		[Version("1.5")]
		public static extern void SetVersion(nint self, GLib.Internal.NonNullableUtf8StringHandle version);

		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_set_website")]
		[Version("1.5")]
		public static extern void SetWebsite(nint self, GLib.Internal.NonNullableUtf8StringHandle website);

		/// <summary>
		/// Returns the new instance only as a raw nint. The caller has to wrap or track that
		/// pointer, because nothing in this class holds on to it.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_new")]
		[Version("1.5")]
		public static extern nint New();

		/// <summary>
		/// The resource path is required, while the release notes version uses the nullable handle
		/// and can be left out.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("Adw", EntryPoint = "adw_about_dialog_new_from_appdata")]
		[Version("1.5")]
		public static extern nint NewFromAppdata(GLib.Internal.NonNullableUtf8StringHandle resourcePath, GLib.Internal.NullableUtf8StringHandle releaseNotesVersion);

	}

	/// <summary>
	/// Has no members here; the class structure itself is reached through AboutDialogClassHandle
	/// and the AboutDialogClassData layout.
	/// </summary>
	public class AboutDialogClass
	{
	}

	/// <summary>A safe handle around the structure: `AdwAboutDialogClass`.</summary>
	public abstract class AboutDialogClassHandle : global::System.Runtime.InteropServices.SafeHandle {
		/// <summary>
		/// A zero pointer is the only invalid value. Because it is sealed, subclasses cannot widen
		/// or narrow that rule, which GetParentClass relies on before dereferencing.
		/// </summary>
		public sealed override bool IsInvalid => handle == global::System.IntPtr.Zero;

		/// <summary>
		/// Starts from IntPtr.Zero, so the handle is invalid until a subclass sets it. ownsHandle
		/// is passed through to SafeHandle, which uses it to decide whether ReleaseHandle runs when
		/// the handle is disposed or finalized.
		/// </summary>
		protected AboutDialogClassHandle(bool ownsHandle) : base(global::System.IntPtr.Zero, ownsHandle)
		{
		}

		/// <summary>
		/// Reads the whole AboutDialogClassData structure from the pointer and returns only its
		/// ParentClass field. The result is a managed copy taken at call time, so later changes to
		/// native memory are not reflected in it, and changes to it are not written back.
		/// </summary>
		public global::Adw.Internal.DialogClassData GetParentClass()
		{
			// Refuses to read once the handle has been closed or while it is still zero. Without
			// this check, PtrToStructure would dereference a null or released address.
			if(IsClosed || IsInvalid)
			{
				throw new global::System.InvalidOperationException("Handle is closed or invalid");
			}
			// Marshal.PtrToStructure needs the managed AboutDialogClassData layout to match the
			// native structure, because it copies field by field starting at the handle address.
			var data = global::System.Runtime.InteropServices.Marshal.PtrToStructure<global::Adw.Internal.AboutDialogClassData>(handle);
			return data.ParentClass;
		}

		/// <summary>
		/// Equality is by native address rather than by wrapper instance. For example, two separate
		/// handle objects that both hold the same pointer compare equal, and neither the ownsHandle
		/// flag nor the closed state is compared.
		/// </summary>
		public bool Equals(AboutDialogClassHandle? other)
		{
			// A null argument is never equal, which also covers the object overload when obj is
			// not an AboutDialogClassHandle.
			if(other == null)
			{
				return false;
			}
			if(ReferenceEquals(this, other))
			{
				return true;
			}
			return handle.Equals(other.handle);
		}

		/// <summary>
		/// Since &amp;&amp; binds tighter than ||, this is true for the same instance, otherwise
		/// only when obj is an AboutDialogClassHandle whose pointer matches.
		/// </summary>
		public override bool Equals(object? obj)
		{
			return ReferenceEquals(this, obj) || obj is AboutDialogClassHandle other && Equals(other);
		}

		/// <summary>
		/// The hash comes from the same pointer value that Equals compares, so handles that are
		/// equal always produce equal hash codes.
		/// </summary>
		public override int GetHashCode()
		{
			return handle.GetHashCode();
		}
	}
}
