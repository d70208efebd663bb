namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class MessageDialogClass {
		public Adw.Internal.MessageDialogClassOwnedHandle Handle { get; }

		public MessageDialogClass(Adw.Internal.MessageDialogClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
