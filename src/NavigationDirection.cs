namespace Adw {
	/// <summary>
	/// Describes the direction of a swipe navigation gesture.
	/// </summary>
	public enum NavigationDirection {
		Back = 0,
		Forward = 1
	}
}
