namespace Adw {
	/// <summary>
	/// Describes the available system accent colors.
	/// </summary>
	[Version("1.6")]
	public enum AccentColor {
		Blue = 0,
		Teal = 1,
		Green = 2,
		Yellow = 3,
		Orange = 4,
		Red = 5,
		Pink = 6,
		Purple = 7,
		Slate = 8
	}
}
