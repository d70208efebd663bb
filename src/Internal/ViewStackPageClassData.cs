using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwViewStackPageClass: a final type's class, only the GObject class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ViewStackPageClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}
}
