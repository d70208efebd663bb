namespace Adw {
	/// <summary>
	/// Describes child packing behavior in a <see cref="Adw.WrapLayout" /> or <see cref="Adw.WrapBox" />.
	/// </summary>
	[Version("1.7")]
	public enum PackDirection {
		StartToEnd = 0,
		EndToStart = 1
	}
}
