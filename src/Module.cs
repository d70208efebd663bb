using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Adw {
	/// <summary>
	/// Points the DllImport name "Adw" at libadwaita. It runs when the assembly loads, so every
	/// entry point works whichever class is used first; Application's static constructor calls it
	/// too, and a second call does nothing.
	/// </summary>
	public static class Module {
		private static bool initialized;

		[System.Runtime.CompilerServices.ModuleInitializer]
		public static void Initialize() {
			if (initialized)
				return;
			initialized = true;
			NativeLibrary.SetDllImportResolver(typeof(Module).Assembly, Resolve);
		}

		private static IntPtr Resolve(string libraryName, Assembly assembly, DllImportSearchPath? searchPath) =>
			libraryName == "Adw" ? NativeLibrary.Load("libadwaita-1.so.0", assembly, searchPath) : IntPtr.Zero;
	}
}
