// Stand-in for the managed Gtk binding layer, written from what the example and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// A GtkWindow. GTK keeps each toplevel alive until it is destroyed.
	/// </summary>
	public class Window : Widget, GObject.GTypeProvider, GObject.InstanceFactory {
		/// <summary>
		/// Only a few GtkWindow calls are bound in this stub. GTK's gtk_window_close,
		/// gtk_window_set_modal, gtk_window_get_title and the rest have no method here.
		/// </summary>
		public Window(Internal.WindowHandle handle) : base(handle) { }

		public static new GObject.Type GetGType() => Internal.Window.GetGType();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) {
			var window = new Window(new Internal.WindowHandle(handle));
			GObject.Internal.InstanceCache.AddToggleRef(window);
			return window;
		}

		public static Window New() =>
			GObject.Internal.InstanceWrapper.WrapHandle<Window>(Internal.Window.New(), false);

		public void SetApplication(Application? application) =>
			Internal.Window.SetApplication(Handle.DangerousGetHandle(), application?.Handle.DangerousGetHandle() ?? IntPtr.Zero);

		public void SetChild(Widget? child) =>
			Internal.Window.SetChild(Handle.DangerousGetHandle(), child?.Handle.DangerousGetHandle() ?? IntPtr.Zero);

		public void SetTitle(string? title) {
			using var titleHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(title);
			Internal.Window.SetTitle(Handle.DangerousGetHandle(), titleHandle);
		}

		public void SetDefaultSize(int width, int height) =>
			Internal.Window.SetDefaultSize(Handle.DangerousGetHandle(), width, height);

		public void Present() => Internal.Window.Present(Handle.DangerousGetHandle());

		public void Destroy() => Internal.Window.Destroy(Handle.DangerousGetHandle());

	}
}

namespace Gtk.Internal {
	public class WindowHandle : WidgetHandle {
		public WindowHandle(IntPtr handle) : base(handle) { }
	}

	public static class Window {
		private const string Lib = "libgtk-4.so.1";

		[DllImport(Lib, EntryPoint = "gtk_window_get_type")]
		public static extern nuint GetGType();

		[DllImport(Lib, EntryPoint = "gtk_window_new")]
		public static extern IntPtr New();

		[DllImport(Lib, EntryPoint = "gtk_window_set_application")]
		public static extern void SetApplication(IntPtr window, IntPtr application);

		[DllImport(Lib, EntryPoint = "gtk_window_set_child")]
		public static extern void SetChild(IntPtr window, IntPtr child);

		[DllImport(Lib, EntryPoint = "gtk_window_set_title")]
		public static extern void SetTitle(IntPtr window, GLib.Internal.NullableUtf8StringHandle title);

		[DllImport(Lib, EntryPoint = "gtk_window_set_default_size")]
		public static extern void SetDefaultSize(IntPtr window, int width, int height);

		[DllImport(Lib, EntryPoint = "gtk_window_present")]
		public static extern void Present(IntPtr window);

		[DllImport(Lib, EntryPoint = "gtk_window_destroy")]
		public static extern void Destroy(IntPtr window);
	}
}
