namespace Adw {
	/// <summary>
	/// Describes length units: pixels; points (1.333333px) and scale-independent pixels (1px), which
	/// both grow with the text scale factor.
	/// </summary>
	[Version("1.4")]
	public enum LengthUnit {
		Px = 0,
		Pt = 1,
		Sp = 2
	}
}
