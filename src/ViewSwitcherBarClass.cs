namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class ViewSwitcherBarClass {
		public Adw.Internal.ViewSwitcherBarClassOwnedHandle Handle { get; }

		public ViewSwitcherBarClass(Adw.Internal.ViewSwitcherBarClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
