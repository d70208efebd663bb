namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class TabOverviewClass {
		public Adw.Internal.TabOverviewClassOwnedHandle Handle { get; }

		public TabOverviewClass(Adw.Internal.TabOverviewClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
