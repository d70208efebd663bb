/*
 * Abstract SafeHandle base where a zero pointer means invalid; it starts at zero, and subclasses
 * decide ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	public abstract class SpinnerPaintableClassArrayHandle : SafeHandle {
		public sealed override bool IsInvalid { get { return handle == IntPtr.Zero; } }

		protected SpinnerPaintableClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
		{
		}
	}
}
