namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class LeafletPageClass {
		public Adw.Internal.LeafletPageClassOwnedHandle Handle { get; }

		public LeafletPageClass(Adw.Internal.LeafletPageClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
