namespace Adw {
	/// <summary>
	/// Describes the available keyboard shortcuts of a tab view.
	/// </summary>
	[Version("1.2")]
	[System.Flags]
	public enum TabViewShortcuts : uint {
		None = 0,
		ControlTab = 1,
		ControlShiftTab = 2,
		ControlPageUp = 4,
		ControlPageDown = 8,
		ControlHome = 16,
		ControlEnd = 32,
		ControlShiftPageUp = 64,
		ControlShiftPageDown = 128,
		ControlShiftHome = 256,
		ControlShiftEnd = 512,
		AltDigits = 1024,
		AltZero = 2048,
		AllShortcuts = 4095
	}
}
