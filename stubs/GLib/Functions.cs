// Stand-in for the managed GLib binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace GLib {
	/// <summary>
	/// The g_malloc family; callers cast the results to the pointer types they need.
	/// </summary>
	public static class Functions {
		[DllImport("libglib-2.0.so.0", EntryPoint = "g_malloc")]
		public static extern IntPtr Malloc(nuint nBytes);

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_malloc_n")]
		public static extern IntPtr MallocN(nuint nBlocks, nuint nBlockBytes);

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_memdup2")]
		public static extern IntPtr Memdup2(IntPtr mem, nuint byteSize);

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_free")]
		public static extern void Free(IntPtr mem);

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_timeout_add_full")]
		private static extern unsafe uint TimeoutAddFull(int priority, uint interval, delegate* unmanaged<IntPtr, int> function, IntPtr data, delegate* unmanaged<IntPtr, void> notify);

		/// <summary>
		/// Calls function on the default main context every interval milliseconds while it
		/// returns true.
		/// </summary>
		public static unsafe uint TimeoutAdd(uint interval, Func<bool> function) =>
			TimeoutAddFull(0, interval, &SourceFunc, GCHandle.ToIntPtr(GCHandle.Alloc(function)), &DestroyNotify);

		[UnmanagedCallersOnly]
		private static int SourceFunc(IntPtr data) {
			try {
				return ((Func<bool>) GCHandle.FromIntPtr(data).Target!)() ? 1 : 0;
			} catch (Exception e) {
				Console.Error.WriteLine(e);
				return 0;
			}
		}

		[UnmanagedCallersOnly]
		private static void DestroyNotify(IntPtr data) => GCHandle.FromIntPtr(data).Free();
	}
}
