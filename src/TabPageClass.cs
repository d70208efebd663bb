namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class TabPageClass {
		public Adw.Internal.TabPageClassOwnedHandle Handle { get; }

		public TabPageClass(Adw.Internal.TabPageClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
