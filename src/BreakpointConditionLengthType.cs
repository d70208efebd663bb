namespace Adw {
	/// <summary>
	/// Describes length types for <see cref="Adw.BreakpointCondition.NewLength" />.
	/// </summary>
	[Version("1.4")]
	public enum BreakpointConditionLengthType {
		MinWidth = 0,
		MaxWidth = 1,
		MinHeight = 2,
		MaxHeight = 3
	}
}
