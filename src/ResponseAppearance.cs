namespace Adw {
	/// <summary>
	/// Describes the possible styles of dialog response buttons.
	/// </summary>
	[Version("1.2")]
	public enum ResponseAppearance {
		Default = 0,
		Suggested = 1,
		Destructive = 2
	}
}
