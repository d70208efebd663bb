using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace Adw.Tests {
	/// <summary>
	/// One Adw.Application, run on its own thread and held open; each test body runs on that
	/// thread from a main-loop callback, as a program's handlers do.
	/// </summary>
	public sealed class AppFixture : IDisposable {
		private readonly Thread thread;

		public Adw.Application App { get; private set; } = null!;

		public AppFixture() {
			using var ready = new ManualResetEventSlim();
			thread = new Thread(() => {
				App = Adw.Application.New("org.example.Tests", Gio.ApplicationFlags.NonUnique);
				App.OnActivate += (_, _) => ready.Set();
				App.Hold();
				App.Run(Array.Empty<string>());
			});
			thread.Start();
			if (!ready.Wait(TimeSpan.FromSeconds(60)))
				throw new TimeoutException("The application did not activate");
		}

		public void Run(Action body) => Run(() => { body(); return 0; });

		public T Run<T>(Func<T> body) {
			using var done = new ManualResetEventSlim();
			T result = default!;
			Exception? error = null;
			GLib.Functions.TimeoutAdd(0, () => {
				try { result = body(); }
				catch (Exception e) { error = e; }
				done.Set();
				return false;
			});
			if (!done.Wait(TimeSpan.FromSeconds(60)))
				throw new TimeoutException("The test body did not finish");
			if (error is not null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
			return result;
		}

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_main_context_iteration")]
		private static extern bool Iteration(IntPtr context, bool mayBlock);

		/// <summary>
		/// Runs the main loop from inside a test body until the condition holds or time is up.
		/// </summary>
		public static bool Spin(Func<bool> condition, double seconds = 10) {
			var end = DateTime.UtcNow.AddSeconds(seconds);
			using var tick = new Timer(_ => GLib.Functions.TimeoutAdd(0, () => false), null, 0, 50);
			while (!condition()) {
				if (DateTime.UtcNow > end)
					return false;
				Iteration(IntPtr.Zero, true);
			}
			return true;
		}

		public void Dispose() {
			Run(() => {
				App.Release();
				App.Quit();
			});
			thread.Join(TimeSpan.FromSeconds(30));
		}
	}

	[CollectionDefinition("app")]
	public sealed class AppCollection : ICollectionFixture<AppFixture> { }
}
