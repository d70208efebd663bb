/*
 * Handles contiguous native arrays of action-row class structs. The unowned side turns an array
 * into managed wrappers, giving each element its own owned copy. The owned side packs wrappers
 * into a freshly allocated native array and frees it with GLib's free on release.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {

	public abstract class ActionRowClassArrayHandle : SafeHandle {

		public sealed override bool IsInvalid {
			get { return this.handle == IntPtr.Zero; }
		}

		protected ActionRowClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {
		}
	}

	public class ActionRowClassArrayUnownedHandle : ActionRowClassArrayHandle {
		static ActionRowClassArrayUnownedHandle nullHandle;
#pragma warning disable CS0169
		int length;
#pragma warning restore CS0169
		public static ActionRowClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ActionRowClassArrayUnownedHandle ());

		internal ActionRowClassArrayUnownedHandle () : base (false) {}

		public ActionRowClassArrayUnownedHandle (IntPtr ptr, int length) : base (false)
		{
			this.length = length;
			SetHandle (ptr);
		}

		public Adw.ActionRowClass[] ToArray (int length)
		{
			return ToNullableArray (length) ?? throw new System.InvalidOperationException ("Handle is invalid");
		}

		/// <summary>
		/// Steps through memory by struct size and copies each element out; for length 3 it reads
		/// at offsets 0, 1 and 2 struct sizes. An invalid handle returns null, and a length of zero
		/// returns an empty array.
		/// </summary>
		public Adw.ActionRowClass[] ToNullableArray (int length)
		{
			if (IsInvalid)
				return null;
			var elems = new Adw.ActionRowClass[length];
			var cloneLocation = handle;
			for (int i = 0; i < length; i++) {
				var copy = new ActionRowClassUnownedHandle (cloneLocation).Copy ();
				elems[i] = new Adw.ActionRowClass (copy);
				cloneLocation += Marshal.SizeOf<ActionRowClassData> ();
			}
			return elems;
		}

		protected override bool ReleaseHandle ()
		{
			throw new System.Exception ("UnownedHandle must not be freed");
		}
	}

	public class ActionRowClassArrayOwnedHandle : ActionRowClassArrayHandle {

		ActionRowClassArrayOwnedHandle (IntPtr ptr) : base (true)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Allocates one struct-sized slot per wrapper and copies each wrapper's bytes into its
		/// slot, so array order matches data order.
		/// </summary>
		public unsafe static ActionRowClassArrayOwnedHandle Create (Adw.ActionRowClass[] data)
		{
			var elemSize = Marshal.SizeOf<ActionRowClassData> ();
			var ptr = (ActionRowClassData*) GLib.Functions.MallocN ((nuint) data.Length, (nuint) elemSize);

			var dstPtr = ptr;
			for (int i = 0; i < data.Length; i++) {
				var srcPtr = (ActionRowClassData*) data[i].Handle.DangerousGetHandle ();
				Buffer.MemoryCopy (srcPtr, dstPtr, elemSize, elemSize);
				dstPtr = (ActionRowClassData*)((byte*)dstPtr + elemSize);
			}

			return new ActionRowClassArrayOwnedHandle ((IntPtr) ptr);
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
