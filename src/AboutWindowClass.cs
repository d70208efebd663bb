namespace Adw {
	/// <summary>
	/// Owned copy of the native class struct.
	/// </summary>
	public sealed class AboutWindowClass {
		public Adw.Internal.AboutWindowClassOwnedHandle Handle { get; }

		public AboutWindowClass(Adw.Internal.AboutWindowClassOwnedHandle handle) {
			Handle = handle;
		}
	}
}
