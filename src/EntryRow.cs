namespace Adw {
	/// <summary>
	/// A row with an embedded text entry.
	/// </summary>
	public class EntryRow : PreferencesRow {
		protected internal EntryRow(Internal.EntryRowHandle handle) : base(handle) { }
	}
}
