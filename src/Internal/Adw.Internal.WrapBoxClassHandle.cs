using System;
using System.Runtime.InteropServices;
using Gtk.Internal;

namespace Adw.Internal
{
	/// <summary>
	/// Abstract; subclasses decide ownership and release. A zero pointer is the only invalid value,
	/// and the base starts at zero until a real handle is set.
	/// </summary>
	public abstract partial class WrapBoxClassHandle : SafeHandle
	{
	}
}
