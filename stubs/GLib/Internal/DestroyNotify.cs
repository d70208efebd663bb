// Stand-in for the managed GLib binding layer, written from what src/ calls.
using System;

namespace GLib.Internal {
	/// <summary>
	/// GDestroyNotify.
	/// </summary>
	public delegate void DestroyNotify(IntPtr data);
}
