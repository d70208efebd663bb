namespace Adw {
	/// <summary>
	/// The base of libadwaita's list rows; the rows built on it supply the members.
	/// </summary>
	public class PreferencesRow : Gtk.ListBoxRow {
		protected internal PreferencesRow(Internal.PreferencesRowHandle handle) : base(handle) { }

		protected PreferencesRow(GObject.CreationData data) : base(data) { }
	}
}
