// Stand-in for the managed GObject binding layer, written from what src/ and the tests need.
using System;
using System.Runtime.InteropServices;

namespace GObject.Internal {
	/// <summary>
	/// GtkBuilder finds a type that a widget template names before it is registered (GSignalGroup
	/// in AdwEntryRow's template) by looking up its get_type function in the program's global
	/// symbol scope. A C program links GLib and GTK there; .NET loads them locally, so they are
	/// promoted to the global scope once, when the stand-in loads.
	/// </summary>
	internal static class GlobalSymbols {
		private const int RTLD_NOW = 2, RTLD_GLOBAL = 0x100;

		[DllImport("libc.so.6", EntryPoint = "dlopen")]
		private static extern IntPtr DlOpen(string fileName, int flags);

		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Initialize() {
			foreach (var library in new[] { "libgobject-2.0.so.0", "libgio-2.0.so.0", "libgtk-4.so.1" })
				DlOpen(library, RTLD_NOW | RTLD_GLOBAL);
		}
	}
}
