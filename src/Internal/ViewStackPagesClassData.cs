using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwViewStackPagesClass: a final type's class, only the GObject class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ViewStackPagesClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}
}
