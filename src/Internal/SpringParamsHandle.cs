using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// An AdwSpringParams pointer.
	/// </summary>
	public abstract class SpringParamsHandle : SafeHandle {
		protected SpringParamsHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public override bool IsInvalid => this.handle == IntPtr.Zero;
	}

	/// <summary>
	/// Holds one reference, dropped on release.
	/// </summary>
	public class SpringParamsOwnedHandle : SpringParamsHandle {
		public SpringParamsOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			SpringParams.Unref(this.handle);
			return true;
		}
	}

	/// <summary>
	/// A borrowed pointer: it belongs to its owner and is never released through this handle.
	/// </summary>
	public class SpringParamsUnownedHandle : SpringParamsHandle {
		public SpringParamsUnownedHandle() : base(false)
		{
		}

		/// <summary>
		/// Takes a reference of its own (adw_spring_params_ref).
		/// </summary>
		public SpringParamsOwnedHandle OwnedCopy() => new SpringParamsOwnedHandle(SpringParams.Ref(this.handle));

		protected override bool ReleaseHandle() => true;
	}
}
