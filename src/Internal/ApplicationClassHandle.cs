using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	/// <summary>
	/// AdwApplicationClass: the GtkApplication class, then four reserved words.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ApplicationClassData {
		public Gtk.Internal.ApplicationClassData ParentClass;
		public IntPtr Padding0;
		public IntPtr Padding1;
		public IntPtr Padding2;
		public IntPtr Padding3;
	}

	/// <summary>
	/// A class struct in native memory; equal handles point at the same memory.
	/// </summary>
	public abstract class ApplicationClassHandle : SafeHandle {
		public sealed override bool IsInvalid => this.handle == IntPtr.Zero;

		protected ApplicationClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle)
		{
		}

		public bool Equals (ApplicationClassHandle? other) {
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			return this.handle.Equals(other.handle);
		}

		public override bool Equals (object? obj) {
			return ReferenceEquals(this, obj) || (obj is ApplicationClassHandle other && this.Equals(other));
		}

		public override int GetHashCode() => this.handle.GetHashCode();
	}

	public class ApplicationClassOwnedHandle : ApplicationClassHandle {
		public ApplicationClassOwnedHandle(IntPtr ptr) : base(true)
		{
			this.SetHandle(ptr);
		}

		/// <summary>
		/// A zeroed struct in GLib memory, released with g_free.
		/// </summary>
		public static ApplicationClassOwnedHandle Create() {
			var ptr = GLib.Functions.Malloc((UIntPtr)Marshal.SizeOf<ApplicationClassData>());
			Marshal.StructureToPtr(default(ApplicationClassData), ptr, false);
			return new ApplicationClassOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			GLib.Functions.Free(this.handle);
			return true;
		}
	}
}
