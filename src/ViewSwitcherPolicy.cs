namespace Adw {
	/// <summary>
	/// Describes the adaptive modes of a view switcher.
	/// </summary>
	public enum ViewSwitcherPolicy {
		Narrow = 0,
		Wide = 1
	}
}
