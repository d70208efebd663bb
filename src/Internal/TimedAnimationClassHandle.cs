using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwTimedAnimationClass in native memory. The struct is opaque, so it has no managed layout and is
	/// never allocated here; equal handles point at the same memory.
	/// </summary>
	public abstract class TimedAnimationClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected TimedAnimationClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (TimedAnimationClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is TimedAnimationClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	/// <summary>
	/// Owns a struct in GLib memory, released with g_free.
	/// </summary>
	public class TimedAnimationClassOwnedHandle : TimedAnimationClassHandle {
		public TimedAnimationClassOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
