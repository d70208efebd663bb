// Stand-in for the managed Gdk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gdk {
	[Flags]
	public enum PaintableFlags : uint {
		StaticSize = 1,
		StaticContents = 2
	}
}

namespace Gdk.Internal {
	/// <summary>
	/// GdkPaintable's methods; self is any instance that implements the interface.
	/// </summary>
	public static class Paintable {
		private const string Lib = "libgtk-4.so.1";

		[DllImport(Lib, EntryPoint = "gdk_paintable_compute_concrete_size")]
		public static extern void ComputeConcreteSize(IntPtr self, double specifiedWidth, double specifiedHeight, double defaultWidth, double defaultHeight, out double concreteWidth, out double concreteHeight);

		/// <summary>
		/// Returns a full reference.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gdk_paintable_get_current_image")]
		public static extern IntPtr GetCurrentImage(IntPtr self);

		[DllImport(Lib, EntryPoint = "gdk_paintable_get_flags")]
		public static extern PaintableFlags GetFlags(IntPtr self);

		[DllImport(Lib, EntryPoint = "gdk_paintable_get_intrinsic_aspect_ratio")]
		public static extern double GetIntrinsicAspectRatio(IntPtr self);

		[DllImport(Lib, EntryPoint = "gdk_paintable_get_intrinsic_height")]
		public static extern int GetIntrinsicHeight(IntPtr self);

		[DllImport(Lib, EntryPoint = "gdk_paintable_get_intrinsic_width")]
		public static extern int GetIntrinsicWidth(IntPtr self);

		[DllImport(Lib, EntryPoint = "gdk_paintable_invalidate_contents")]
		public static extern void InvalidateContents(IntPtr self);

		[DllImport(Lib, EntryPoint = "gdk_paintable_invalidate_size")]
		public static extern void InvalidateSize(IntPtr self);

		[DllImport(Lib, EntryPoint = "gdk_paintable_snapshot")]
		public static extern void Snapshot(IntPtr self, IntPtr snapshot, double width, double height);
	}

	/// <summary>
	/// A C array of GdkRGBA copied from the given colors, freed on release.
	/// </summary>
	public class RGBAArrayOwnedHandle : SafeHandle {
		/// <summary>
		/// sizeof(GdkRGBA): four floats.
		/// </summary>
		private const int Size = 16;

		private RGBAArrayOwnedHandle(IntPtr ptr) : base(IntPtr.Zero, true) => SetHandle(ptr);

		public override bool IsInvalid => handle == IntPtr.Zero;

		public static unsafe RGBAArrayOwnedHandle Create(RGBA[] colors) {
			var ptr = GLib.Functions.MallocN((nuint) Math.Max(1, colors.Length), Size);
			for (var i = 0; i < colors.Length; i++)
				Buffer.MemoryCopy((void*) colors[i].Handle.DangerousGetHandle(), (void*) (ptr + i * Size), Size, Size);
			return new RGBAArrayOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle() {
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
