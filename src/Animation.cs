namespace Adw {
	/// <summary>
	/// The base of libadwaita's animations. Only the constructors that the animation wrappers
	/// call are bound here.
	/// </summary>
	public abstract class Animation : GObject.Object {
		protected Animation(Adw.Internal.AnimationHandle handle) : base(handle) { }

		/// <summary>
		/// For wrappers whose handle exists before them; Setup runs once this object does.
		/// </summary>
		protected Animation(GObject.CreationData data) : base(data) { }
	}
}
