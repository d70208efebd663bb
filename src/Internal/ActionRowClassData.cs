using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwActionRowClass: the preferences row class, the activate slot, then four reserved words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ActionRowClassData {
		public PreferencesRowClassData ParentClass;
		public ActivateCallback Activate;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ActivateCallback(IntPtr self);
	}
}
