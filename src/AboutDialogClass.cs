namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class AboutDialogClass {
		public Adw.Internal.AboutDialogClassOwnedHandle Handle { get; }

		public AboutDialogClass(Adw.Internal.AboutDialogClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
