using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwPreferencesRowClass: the GtkListBoxRow class, then four reserved words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct PreferencesRowClassData {
		public Gtk.Internal.ListBoxRowClassData ParentClass;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;
	}
}
