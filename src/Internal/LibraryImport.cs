namespace Adw.Internal {
	/// <summary>
	/// Only the target of <c>using static</c>; it has no members.
	/// </summary>
	public static class LibraryImport {
	}
}
