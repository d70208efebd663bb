// Stand-in for the managed Gdk binding layer, written from what src/ and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gdk {
	/// <summary>
	/// A GdkRectangle in zeroed native storage owned by the wrapper; native calls write into it
	/// through Handle.
	/// </summary>
	public class Rectangle {
		public Internal.RectangleHandle Handle { get; } = Internal.RectangleOwnedHandle.Create();

		public int Width => Field(2);
		public int Height => Field(3);

		private unsafe int Field(int index) => ((int*) Handle.DangerousGetHandle())[index];
	}
}

namespace Gdk.Internal {
	public abstract class RectangleHandle : SafeHandle {
		protected RectangleHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;
	}

	/// <summary>
	/// x, y, width and height as four ints in GLib memory, freed on release.
	/// </summary>
	public class RectangleOwnedHandle : RectangleHandle {
		[DllImport("libglib-2.0.so.0", EntryPoint = "g_malloc0")]
		private static extern IntPtr Malloc0(nuint size);

		public RectangleOwnedHandle(IntPtr ptr) : base(true) => SetHandle(ptr);

		public static RectangleOwnedHandle Create() => new(Malloc0(4 * sizeof(int)));

		protected override bool ReleaseHandle() {
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
