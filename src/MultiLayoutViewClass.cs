namespace Adw {
	/// <summary>
	/// Holds a copy of the native AdwMultiLayoutViewClass struct.
	/// </summary>
	public sealed class MultiLayoutViewClass
	{
		public Adw.Internal.MultiLayoutViewClassOwnedHandle Handle { get; }

		public MultiLayoutViewClass(Adw.Internal.MultiLayoutViewClassOwnedHandle handle)
		{
			Handle = handle;
		}
	}
}
