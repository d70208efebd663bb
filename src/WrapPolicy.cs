namespace Adw {
	/// <summary>
	/// Describes line wrapping behavior in a <see cref="Adw.WrapLayout" /> or <see cref="Adw.WrapBox" />.
	/// </summary>
	[Version("1.7")]
	public enum WrapPolicy {
		Minimum = 0,
		Natural = 1
	}
}
