using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwLeafletPageClass: a final type's class, only the GObject class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct LeafletPageClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}
}
