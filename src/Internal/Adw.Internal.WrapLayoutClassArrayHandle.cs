using System;
using System.Runtime.InteropServices;

namespace Adw.Internal
{
	/// <summary>
	/// Zero is the only invalid pointer; the subclass decides ownership.
	/// </summary>
	public abstract partial class WrapLayoutClassArrayHandle : SafeHandle
	{
	}
}
