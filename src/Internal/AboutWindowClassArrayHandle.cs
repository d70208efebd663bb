/*
 * Handles contiguous native arrays of about-window class structs. The unowned handle turns such an
 * array into managed wrappers by copying each element into its own owned block. The owned handle
 * builds a fresh native array from managed wrappers and frees it with GLib's free when released.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {

	public abstract class AboutWindowClassArrayHandle : SafeHandle {

		public sealed override bool IsInvalid {
			get { return this.handle == IntPtr.Zero; }
		}

		protected AboutWindowClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {
		}
	}

	public class AboutWindowClassArrayUnownedHandle : AboutWindowClassArrayHandle {
		static AboutWindowClassArrayUnownedHandle nullHandle;
#pragma warning disable CS0169
		int length;
#pragma warning restore CS0169
		public static AboutWindowClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutWindowClassArrayUnownedHandle ());

		internal AboutWindowClassArrayUnownedHandle () : base (false) {}

		public AboutWindowClassArrayUnownedHandle (IntPtr ptr, int length) : base (false)
		{
			this.length = length;
			SetHandle (ptr);
		}

		public Adw.AboutWindowClass[] ToArray (int length)
		{
			return ToNullableArray (length) ?? throw new System.InvalidOperationException ("Handle is invalid");
		}

		/// <summary>
		/// Walks the array one struct size at a time and deep-copies each element, so the results
		/// stay valid after the native array is gone. For length 2 it reads at handle and at handle
		/// plus one struct size. An invalid handle gives null, and a length of zero gives an empty
		/// array.
		/// </summary>
		public Adw.AboutWindowClass[] ToNullableArray (int length)
		{
			if (IsInvalid)
				return null;
			var elems = new Adw.AboutWindowClass[length];
			var cloneLocation = handle;
			for (int i = 0; i < length; i++) {
				var copy = new AboutWindowClassUnownedHandle (cloneLocation).Copy ();
				elems[i] = new Adw.AboutWindowClass (copy);
				cloneLocation += Marshal.SizeOf<AboutWindowClassData> ();
			}
			return elems;
		}

		protected override bool ReleaseHandle ()
		{
			throw new System.Exception ("UnownedHandle must not be freed");
		}
	}

	public class AboutWindowClassArrayOwnedHandle : AboutWindowClassArrayHandle {

		AboutWindowClassArrayOwnedHandle (IntPtr ptr) : base (true)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Allocates data.Length struct-sized slots and copies each wrapper's struct bytes into
		/// them in order, so element i lands i struct sizes past the start.
		/// </summary>
		public unsafe static AboutWindowClassArrayOwnedHandle Create (Adw.AboutWindowClass[] data)
		{
			var elemSize = Marshal.SizeOf<AboutWindowClassData> ();
			var ptr = (AboutWindowClassData*) GLib.Functions.MallocN ((nuint) data.Length, (nuint) elemSize);

			var dstPtr = ptr;
			for (int i = 0; i < data.Length; i++) {
				var srcPtr = (AboutWindowClassData*) data[i].Handle.DangerousGetHandle ();
				Buffer.MemoryCopy (srcPtr, dstPtr, elemSize, elemSize);
				dstPtr++;
			}

			return new AboutWindowClassArrayOwnedHandle ((IntPtr) ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
