// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace GObject.Internal {
	/// <summary>
	/// A GObject pointer. The one-argument form is toggle-managed and owns nothing by itself;
	/// the two-argument form holds a reference while it lives, the one it is given or, for a
	/// borrowed pointer, one of its own, and unrefs once on release.
	/// </summary>
	public class ObjectHandle : SafeHandle {
		internal bool Toggled;

		/// <summary>
		/// The reference was taken here, so a toggle reference replaces it.
		/// </summary>
		internal bool Borrowed;

		public ObjectHandle(IntPtr handle) : base(IntPtr.Zero, true) {
			SetHandle(handle);
		}

		public ObjectHandle(IntPtr handle, bool ownsHandle) : base(IntPtr.Zero, true) {
			Borrowed = !ownsHandle && handle != IntPtr.Zero;
			SetHandle(Borrowed ? Object.Ref(handle) : handle);
		}

		public override bool IsInvalid => handle == IntPtr.Zero;

		protected override bool ReleaseHandle() {
			if (Toggled)
				MainContextRelease.RemoveToggleRef(handle);
			else
				MainContextRelease.Unref(handle);
			return true;
		}
	}

	/// <summary>
	/// Drops references on the thread that runs the default main context: a finalizer may
	/// release a wrapper on another thread, and GTK objects must die on theirs.
	/// </summary>
	internal static unsafe class MainContextRelease {
		[DllImport("libglib-2.0.so.0", EntryPoint = "g_main_context_is_owner")]
		private static extern bool IsOwner(IntPtr context);

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_idle_add")]
		private static extern uint IdleAdd(delegate* unmanaged<IntPtr, int> function, IntPtr data);

		public static void Unref(IntPtr ptr) {
			if (IsOwner(IntPtr.Zero))
				Object.Unref(ptr);
			else
				IdleAdd(&UnrefIdle, ptr);
		}

		public static void RemoveToggleRef(IntPtr ptr) {
			if (IsOwner(IntPtr.Zero))
				InstanceCache.RemoveToggleRef(ptr);
			else
				IdleAdd(&RemoveToggleRefIdle, ptr);
		}

		[UnmanagedCallersOnly]
		private static int UnrefIdle(IntPtr ptr) {
			Object.Unref(ptr);
			return 0;
		}

		[UnmanagedCallersOnly]
		private static int RemoveToggleRefIdle(IntPtr ptr) {
			InstanceCache.RemoveToggleRef(ptr);
			return 0;
		}
	}
}
