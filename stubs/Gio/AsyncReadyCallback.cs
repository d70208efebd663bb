// Stand-in for the managed Gio binding layer, written from what src/ calls.
using System;

namespace Gio.Internal {
	/// <summary>
	/// GAsyncReadyCallback; the caller keeps the delegate alive until it has run.
	/// </summary>
	public delegate void AsyncReadyCallback(IntPtr sourceObject, IntPtr res, IntPtr data);
}
