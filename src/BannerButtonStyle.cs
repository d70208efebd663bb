namespace Adw {
	/// <summary>
	/// Describes the available button styles for <see cref="Adw.Banner" />.
	/// </summary>
	[Version("1.7")]
	public enum BannerButtonStyle {
		Default = 0,
		Suggested = 1
	}
}
