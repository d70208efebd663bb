using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwWindowClass: the GtkWindow class, then four reserved words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct WindowClassData {
		public Gtk.Internal.WindowClassData ParentClass;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;
	}
}
