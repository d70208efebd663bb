namespace Adw {
	/// <summary>
	/// <see cref="Adw.Toast" /> behavior when another toast is already displayed.
	/// </summary>
	public enum ToastPriority {
		Normal = 0,
		High = 1
	}
}
