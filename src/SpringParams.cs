namespace Adw {
	/// <summary>
	/// Physical parameters of a spring, a reference-counted boxed record. The wrapper always
	/// holds a reference of its own.
	/// </summary>
	public sealed class SpringParams {
		public Adw.Internal.SpringParamsHandle Handle { get; }

		public SpringParams(Adw.Internal.SpringParamsOwnedHandle handle) {
			Handle = handle;
		}

		/// <summary>
		/// A borrowed record, such as a widget's own params, gets a reference taken for the wrapper.
		/// </summary>
		public SpringParams(Adw.Internal.SpringParamsUnownedHandle handle) : this(handle.OwnedCopy()) {
		}
	}
}
