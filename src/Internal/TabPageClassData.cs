using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwTabPageClass: a final type's class, only the GObject class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TabPageClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}
}
