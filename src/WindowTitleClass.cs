namespace Adw {

	/// <summary>
	/// Holds an owned copy of the native class structure.
	/// </summary>
	public sealed class WindowTitleClass
	{
		public Adw.Internal.WindowTitleClassOwnedHandle Handle { get; }

		public WindowTitleClass(Adw.Internal.WindowTitleClassOwnedHandle handle)
		{
			Handle = handle;
		}
	}

}
