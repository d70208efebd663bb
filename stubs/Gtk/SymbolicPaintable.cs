// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// GtkSymbolicPaintable: a paintable drawn with given symbolic colors.
	/// </summary>
	public interface SymbolicPaintable : Gdk.Paintable { }
}

namespace Gtk.Internal {
	public static class SymbolicPaintable {
		private const string Lib = "libgtk-4.so.1";

		[DllImport(Lib, EntryPoint = "gtk_symbolic_paintable_snapshot_symbolic")]
		public static extern void SnapshotSymbolic(IntPtr self, IntPtr snapshot, double width, double height, Gdk.Internal.RGBAArrayOwnedHandle colors, nuint nColors);

		[DllImport(Lib, EntryPoint = "gtk_symbolic_paintable_snapshot_with_weight")]
		public static extern void SnapshotWithWeight(IntPtr self, IntPtr snapshot, double width, double height, Gdk.Internal.RGBAArrayOwnedHandle colors, nuint nColors, double weight);
	}
}
