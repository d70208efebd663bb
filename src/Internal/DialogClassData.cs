using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwDialogClass: the GtkWidget class, the close_attempt and closed slots, then four reserved
	/// words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DialogClassData {
		public Gtk.Internal.WidgetClassData ParentClass;
		public IntPtr CloseAttempt;
		public IntPtr Closed;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;
	}
}
