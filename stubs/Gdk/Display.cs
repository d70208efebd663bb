// Stand-in for the managed Gdk binding layer, written from what src/ and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gdk {
	/// <summary>
	/// A GdkDisplay.
	/// </summary>
	public class Display : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory {
		public Display(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gdk_display_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgtk-4.so.1", EntryPoint = "gdk_display_get_default")]
		private static extern IntPtr GetDefaultNative();

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new Display(new GObject.Internal.ObjectHandle(handle, owned));

		public static Display? GetDefault() =>
			GObject.Internal.InstanceWrapper.WrapNullableHandle<Display>(GetDefaultNative(), false);
	}

	/// <summary>
	/// A GdkRGBA, owned by the wrapper.
	/// </summary>
	public class RGBA {
		public Internal.RGBAHandle Handle { get; }

		public RGBA(Internal.RGBAOwnedHandle handle) => Handle = handle;

		/// <summary>
		/// Only red, green and blue are read, straight from the native floats; this stub has no
		/// Alpha and no setters, though a GdkRGBA also holds alpha.
		/// </summary>
		public float Red => Component(0);
		public float Green => Component(1);
		public float Blue => Component(2);

		private unsafe float Component(int index) => ((float*) Handle.DangerousGetHandle())[index];
	}
}

namespace Gdk.Internal {
	public abstract class RGBAHandle : SafeHandle {
		protected RGBAHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;
	}

	public class RGBAOwnedHandle : RGBAHandle {
		[DllImport("libgtk-4.so.1", EntryPoint = "gdk_rgba_free")]
		private static extern void Free(IntPtr rgba);

		public RGBAOwnedHandle() : base(true) { }

		public RGBAOwnedHandle(IntPtr ptr) : base(true) => SetHandle(ptr);

		protected override bool ReleaseHandle() {
			Free(handle);
			return true;
		}
	}
}
