namespace Adw {
	/// <summary>
	/// Describes ratio types for <see cref="Adw.BreakpointCondition.NewRatio" />.
	/// </summary>
	[Version("1.4")]
	public enum BreakpointConditionRatioType {
		MinAspectRatio = 0,
		MaxAspectRatio = 1
	}
}
