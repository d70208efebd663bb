namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class ViewStackPageClass {
		public Adw.Internal.ViewStackPageClassOwnedHandle Handle { get; }

		public ViewStackPageClass(Adw.Internal.ViewStackPageClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
