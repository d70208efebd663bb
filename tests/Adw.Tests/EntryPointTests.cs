/*
 * Checks that every P/Invoke entry point the Adw binding declares against the library name "Adw"
 * resolves to an export in the installed libadwaita shared object.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	public class EntryPointTests {
		[Fact]
		public void EveryAdwImportExistsInTheLoadedLibrary() {
			var library = NativeLibrary.Load("libadwaita-1.so.0");
			var imports = typeof(Adw.Application).Assembly.GetTypes()
				.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
				.Select(m => m.GetCustomAttribute<DllImportAttribute>())
				.Where(a => a is not null && a.Value == "Adw")
				.Select(a => a!.EntryPoint!)
				.ToList();
			// Guards against a filter that matches nothing, which would let the export check below
			// pass vacuously.
			Assert.NotEmpty(imports);
			var missing = imports.Where(name => !NativeLibrary.TryGetExport(library, name, out _)).ToList();
			Assert.Empty(missing);
		}
	}
}
