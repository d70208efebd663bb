using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwPasswordEntryRowClass, a final type's class: only the entry row class, which adds nothing to the preferences row class.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct PasswordEntryRowClassData {
		public PreferencesRowClassData ParentClass;
	}

	/// <summary>
	/// A class struct in native memory; equal handles point at the same memory.
	/// </summary>
	public abstract class PasswordEntryRowClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected PasswordEntryRowClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (PasswordEntryRowClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is PasswordEntryRowClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	public class PasswordEntryRowClassOwnedHandle : PasswordEntryRowClassHandle {
		public PasswordEntryRowClassOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static PasswordEntryRowClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<PasswordEntryRowClassData>());
			Marshal.StructureToPtr(default(PasswordEntryRowClassData), ptr, false);
			return new PasswordEntryRowClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
