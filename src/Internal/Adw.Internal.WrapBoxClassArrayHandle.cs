using System;
using System.Runtime.InteropServices;

namespace Adw.Internal
{
	/// <summary>
	/// Zero is the only invalid pointer; ownership is chosen by the subclass.
	/// </summary>
	public abstract class WrapBoxClassArrayHandle : SafeHandle
	{
		public sealed override Boolean IsInvalid => handle == IntPtr.Zero;

		protected WrapBoxClassArrayHandle(Boolean ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
	}
}
