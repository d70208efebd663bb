using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwNoneAnimationTargetClass in native memory. The struct is opaque, so it has no managed layout and is
	/// never allocated here; equal handles point at the same memory.
	/// </summary>
	public abstract class NoneAnimationTargetClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected NoneAnimationTargetClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (NoneAnimationTargetClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is NoneAnimationTargetClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	/// <summary>
	/// Owns a struct in GLib memory, released with g_free.
	/// </summary>
	public class NoneAnimationTargetClassOwnedHandle : NoneAnimationTargetClassHandle {
		public NoneAnimationTargetClassOwnedHandle(IntPtr ptr) : base(true)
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
