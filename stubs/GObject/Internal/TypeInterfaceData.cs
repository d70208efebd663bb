// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System.Runtime.InteropServices;

namespace GObject.Internal {
	/// <summary>
	/// GTypeInterface: the interface's GType and the instance type it is attached to.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TypeInterfaceData {
		public nuint GType;
		public nuint GInstanceType;
	}
}
