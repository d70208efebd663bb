namespace Adw {
	/// <summary>
	/// The base of the objects an animation drives. Only the constructors that the target
	/// wrappers call are bound here.
	/// </summary>
	public abstract class AnimationTarget : GObject.Object {
		protected AnimationTarget(Adw.Internal.AnimationTargetHandle handle) : base(handle) { }

		/// <summary>
		/// For wrappers whose handle exists before them; Setup runs once this object does.
		/// </summary>
		protected AnimationTarget(GObject.CreationData data) : base(data) { }
	}
}
