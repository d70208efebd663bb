namespace Adw {
	/// <summary>
	/// Application color schemes for <see cref="Adw.StyleManager.ColorScheme" />.
	/// </summary>
	public enum ColorScheme {
		Default = 0,
		ForceLight = 1,
		PreferLight = 2,
		PreferDark = 3,
		ForceDark = 4
	}
}
