using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwAboutDialogClass: a final type's class, only the AdwDialog class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct AboutDialogClassData {
		public DialogClassData ParentClass;
	}
}
