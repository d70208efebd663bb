/*
 * Handles contiguous native arrays of about-window class structs. The unowned handle turns such an
 * array into managed wrappers by copying each element into its own owned block. The owned handle
 * builds a fresh native array from managed wrappers and frees it when released.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {

	///<summary>The opaque object representing a [] <see cref="AboutWindow"/> class.</summary>
	public abstract class AboutWindowClassArrayHandle : SafeHandle {

		///<summary>Checks if the handle is invalid.</summary>
		///<returns>True if the handle must be considered invalid, otherwise false.</returns>
		public sealed override bool IsInvalid {
			get { return this.handle == IntPtr.Zero; }
		}

		/// <summary>
		/// Zero stands for NULL here, so a new handle is invalid until a pointer is set.
		/// </summary>
		protected AboutWindowClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {
		}
	}

	///<summary>The opaque object representing a [] <see cref="AboutWindow"/> class.</summary>
	public class AboutWindowClassArrayUnownedHandle : AboutWindowClassArrayHandle {
		/// <summary>
		/// A single shared NULL array handle, created when first accessed.
		/// </summary>
		static AboutWindowClassArrayUnownedHandle nullHandle;
#pragma warning disable CS0169
		int length;
#pragma warning restore CS0169
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static AboutWindowClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutWindowClassArrayUnownedHandle ());

		internal AboutWindowClassArrayUnownedHandle () : base (false) {}

		///<summary>Initializes a new instance of <see cref="AboutWindowClassArrayUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutWindowClassArrayUnownedHandle (IntPtr ptr, int length) : base (false)
		{
			this.length = length;
			SetHandle (ptr);
		}

		///<summary>Returns a array containing the values from the handle. It will throw an exception if the handle is invalid.</summary>
		///<param name="length">The length of the array.</param>
		public Adw.AboutWindowClass[] ToArray (int length)
		{
			// Null from ToNullableArray only happens for an invalid handle, which becomes an
			// exception here.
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

		///<summary>This must be not called as it could result on data being freed while it is still being used by the "C" library.</summary>
		///<exception cref="System.Exception">The function was called.</exception>
		protected override bool ReleaseHandle ()
		{
			// This array memory is owned by the C side and must not be freed here.
			throw new System.Exception ("UnownedHandle must not be freed");
		}
	}

	public partial class AboutWindowClassArrayOwnedHandle : AboutWindowClassArrayHandle {

		/// <summary>
		/// Reached only through Create, so the pointer always comes from AllocHGlobal.
		/// </summary>
		AboutWindowClassArrayOwnedHandle (IntPtr ptr) : base (true)
		{
			SetHandle (ptr);
		}
	}
}
