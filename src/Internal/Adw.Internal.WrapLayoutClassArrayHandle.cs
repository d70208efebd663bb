using System;
using System.Runtime.InteropServices;

namespace Adw.Internal
{
	/// <summary>
	/// Zero is the only invalid pointer; the subclass decides ownership.
	/// </summary>
	public abstract class WrapLayoutClassArrayHandle : SafeHandle
	{
		public sealed override Boolean IsInvalid => handle == IntPtr.Zero;

		protected WrapLayoutClassArrayHandle(Boolean ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
	}
}
