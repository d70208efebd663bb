using System;
using System.Runtime.InteropServices;
using Gtk.Internal;

namespace Adw.Internal
{
	/// <summary>
	/// Abstract; zero is the only invalid pointer, and the handle starts at zero until set.
	/// </summary>
	public abstract partial class WrapLayoutClassHandle : SafeHandle
	{
	}
}
