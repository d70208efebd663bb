// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System.Runtime.InteropServices;

namespace GObject.Internal {
	/// <summary>
	/// GObjectClass, kept opaque at its native size; its first field is the class's GType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	public struct ObjectClassData {
		public nuint GType;
	}
}
