using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwButtonRowClass, a final type's class: only the preferences row class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ButtonRowClassData {
		public PreferencesRowClassData ParentClass;
	}
}
