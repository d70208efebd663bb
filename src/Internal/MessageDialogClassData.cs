using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwMessageDialogClass: the GtkWindow class, the response slot, then four reserved words.
	/// The delegate field makes the struct non-blittable, so it is copied by Marshal.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct MessageDialogClassData {
		public delegate void ResponseCallback(IntPtr self, IntPtr response);

		public Gtk.Internal.WindowClassData ParentClass;
		public ResponseCallback Response;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;
	}
}
