/*
 * Abstract SafeHandle base that treats a zero pointer as invalid and starts at zero; subclasses
 * choose ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	public abstract class SpinnerClassArrayHandle : SafeHandle {
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }

		protected SpinnerClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
		{
		}
	}
}
