using System;
using System.Runtime.InteropServices;

namespace Adw.Internal
{
	/// <summary>
	/// Zero is the only invalid pointer; ownership is chosen by the subclass.
	/// </summary>
	public abstract partial class WrapBoxClassArrayHandle : SafeHandle
	{
	}
}
