// Stand-in for the managed Gio binding layer, written from what src/, the example and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gio {
	[Flags]
	public enum ApplicationFlags : uint {
		/// <summary>
		/// Only NonUnique is defined in this stub, while GLib's GApplicationFlags also has None,
		/// IsService, HandlesOpen, HandlesCommandLine and other members, so flags built from them
		/// have no named value here.
		/// </summary>
		NonUnique = 32
	}

	/// <summary>
	/// A GApplication: Run blocks in the main loop until the application quits.
	/// </summary>
	public class Application : GObject.Object {
		public Application(GObject.Internal.ObjectHandle handle) : base(handle) { }

		public static readonly GObject.Signal<Application> ActivateSignal = new("activate", "OnActivate");

		public event GObject.SignalHandler<Application> OnActivate {
			add => ActivateSignal.Connect(this, value);
			remove => ActivateSignal.Disconnect(this, value);
		}

		public int Run(string[]? args) {
			using var argv = GLib.Internal.Utf8StringArraySizedOwnedHandle.Create(args ?? Array.Empty<string>());
			return Internal.Application.Run(Handle.DangerousGetHandle(), argv.Size, argv.DangerousGetHandle());
		}

		public void Hold() => Internal.Application.Hold(Handle.DangerousGetHandle());

		public void Release() => Internal.Application.Release(Handle.DangerousGetHandle());

		public void Quit() => Internal.Application.Quit(Handle.DangerousGetHandle());
	}
}

namespace Gio.Internal {
	public static class Application {
		[DllImport("libgio-2.0.so.0", EntryPoint = "g_application_run")]
		public static extern int Run(IntPtr application, int argc, IntPtr argv);

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_application_hold")]
		public static extern void Hold(IntPtr application);

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_application_release")]
		public static extern void Release(IntPtr application);

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_application_quit")]
		public static extern void Quit(IntPtr application);
	}
}
