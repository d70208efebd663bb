namespace Adw {
	/// <summary>
	/// An action row class struct, held by an owned handle.
	/// </summary>
	public sealed class ActionRowClass {
		public Internal.ActionRowClassOwnedHandle Handle { get; }

		public ActionRowClass(Internal.ActionRowClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
