namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class TabViewClass {
		public Adw.Internal.TabViewClassOwnedHandle Handle { get; }

		public TabViewClass(Adw.Internal.TabViewClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
