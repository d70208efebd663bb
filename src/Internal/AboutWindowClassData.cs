using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwAboutWindowClass: a final type's class, only the AdwWindow class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct AboutWindowClassData {
		public WindowClassData ParentClass;
	}
}
