namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class ViewStackPagesClass {
		public Adw.Internal.ViewStackPagesClassOwnedHandle Handle { get; }

		public ViewStackPagesClass(Adw.Internal.ViewStackPagesClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
