namespace Adw {
	/// <summary>
	/// Describes line justify behaviors in a <see cref="Adw.WrapLayout" /> or <see cref="Adw.WrapBox" />.
	/// </summary>
	[Version("1.7")]
	public enum JustifyMode {
		None = 0,
		Fill = 1,
		Spread = 2
	}
}
