namespace Adw {
	/// <summary>
	/// A row with a title, a subtitle and widgets before and after them; its functions stay in
	/// the native layer Adw.Internal.ActionRow.
	/// </summary>
	public class ActionRow : PreferencesRow {
		protected internal ActionRow(Internal.ActionRowHandle handle) : base(handle) { }

		protected ActionRow(GObject.CreationData data) : base(data) { }
	}
}
