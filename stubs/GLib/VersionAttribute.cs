// Stand-in for the managed GLib/GObject binding layer, written from what src/ calls.
namespace GLib {
	/// <summary>
	/// The version that introduced the member. Metadata only.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class VersionAttribute : System.Attribute {
		public string Version { get; }

		public VersionAttribute(string version) => Version = version;
	}

	/// <summary>
	/// Only the target of <c>using static</c>.
	/// </summary>
	public static class AbiStructExtension { }
}

namespace GObject {
	/// <summary>
	/// The version that introduced the member. Metadata only.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class VersionAttribute : System.Attribute {
		public string Version { get; }

		public VersionAttribute(string version) => Version = version;
	}
}

namespace GObject.Internal {
	/// <summary>
	/// Only the target of <c>using static</c>.
	/// </summary>
	public static class ObjectExtensions { }
}
