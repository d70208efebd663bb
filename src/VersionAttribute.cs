namespace Adw {
	/// <summary>
	/// The libadwaita version that introduced the member. Metadata only.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class VersionAttribute : System.Attribute {
		public string Version { get; }

		public VersionAttribute(string version) {
			Version = version;
		}
	}
}
