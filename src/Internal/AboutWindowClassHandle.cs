/*
 * Wraps a pointer to a native about-window class struct in SafeHandle types that either own the
 * memory or only borrow it. The owned handle frees its block with GLib's free when released, while
 * the unowned one never frees it. Copy and UnownedCopy move between the two by duplicating the
 * struct bytes, and Create allocates a block holding a default-valued struct. Equality and hashing
 * look only at the raw address.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {

	public abstract partial class AboutWindowClassHandle : SafeHandle {

		///<summary>Checks if the handle is invalid.</summary>
		///<returns>True if the handle must be considered invalid, otherwise false.</returns>
		public sealed override bool IsInvalid {
			get { return this.handle == IntPtr.Zero; }
		}

		/// <summary>
		/// Zero means NULL, so a fresh handle is invalid until a pointer is set.
		/// </summary>
		protected AboutWindowClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {
		}

		/// <summary>
		/// Marshals the whole struct out of native memory and returns only its parent-class part; a
		/// closed or zero handle throws instead of reading.
		/// </summary>
		public WindowClassData GetParentClass ()
		{
			return (IsClosed || IsInvalid) ? throw new System.InvalidOperationException ("Handle is closed or invalid")
				: Marshal.PtrToStructure<AboutWindowClassData> (handle).ParentClass;
		}

		/// <summary>
		/// Two handles are equal when they wrap the same address, even if one owns that address and
		/// the other does not.
		/// </summary>
		public bool Equals (AboutWindowClassHandle other)
		{
			if (other is null)
				return false;

			if (ReferenceEquals (this, other))
				return true;

			return handle.Equals (other.handle);
		}

		public override bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;

			return obj is AboutWindowClassHandle h && Equals (h);
		}

		public override int GetHashCode ()
		{
			// Hashes the address, which matches Equals; it changes if the handle pointer is reset.
			return handle.GetHashCode ();
		}
	}

	///<summary>The opaque object representing a <see cref="AboutWindow"/> class.</summary>
	public class AboutWindowClassUnownedHandle : AboutWindowClassHandle {
		/// <summary>
		/// A shared handle over the zero pointer, created on first access and reused after that.
		/// </summary>
		static AboutWindowClassUnownedHandle nullHandle;
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static AboutWindowClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutWindowClassUnownedHandle ());

		/// <summary>
		/// Leaves the pointer at IntPtr.Zero so the handle reports IsInvalid.
		/// </summary>
		internal AboutWindowClassUnownedHandle () : base (false) {}

		///<summary>Initializes a new instance of <see cref="AboutWindowClassUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutWindowClassUnownedHandle (IntPtr ptr) : base (false)
		{
			SetHandle (ptr);
		}

		///<summary>Returns an owned copy of the unowned handle.</summary>
		public AboutWindowClassOwnedHandle Copy ()
		{
			// The copy covers exactly the managed layout of AboutWindowClassData, including the
			// embedded parent class struct. A separate GLib allocation, so the owned handle can free
			// it without affecting the C-side original.
			var len = Marshal.SizeOf<AboutWindowClassData> ();
			return new AboutWindowClassOwnedHandle (GLib.Functions.Memdup2 (handle, unchecked ((nuint) len)));
		}

		/// <summary>
		/// SafeHandle never reaches this through its own release path, because the handle is built
		/// with ownsHandle set to false.
		/// </summary>
		protected override bool ReleaseHandle ()
		{
			throw new System.Exception ("UnownedHandle must not be freed");
		}
	}

	///<summary>The opaque object representing a <see cref="AboutWindow"/> class.</summary>
	public class AboutWindowClassOwnedHandle : AboutWindowClassHandle {

		/// <summary>
		/// Starts at IntPtr.Zero, so nothing is freed until a pointer is set.
		/// </summary>
		internal AboutWindowClassOwnedHandle () : base (true) {}

		/// <summary>Initializes a new instance of <see cref="AboutWindowClassOwnedHandle"/>. Pointers marked as owned are owned by the "C#" side and will be freed when the handle is released.</summary>
		/// <param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutWindowClassOwnedHandle (IntPtr ptr) : base (true)
		{
			SetHandle (ptr);
		}

		/// <summary>Allocates a new instance of the internal struct and returns a handle representing it. Must be freed with free().</summary>
		///<returns>Handle that must be freed.</returns>
		public static AboutWindowClassOwnedHandle Create ()
		{
			// Allocated with GLib Malloc to match the GLib Free call in ReleaseHandle.
			var ptr = GLib.Functions.Malloc (unchecked((nuint) Marshal.SizeOf<AboutWindowClassData>()));
			Marshal.StructureToPtr(new AboutWindowClassData(), ptr, false);
			return new AboutWindowClassOwnedHandle (ptr);
		}

		///<summary>Copies the handle to the given buffer</summary>
		///<param name="ptr">The buffer to copy the handle to.</param>
		public void CopyTo (IntPtr ptr)
		{
			// Copies the struct field by field into caller memory, and passes false so that
			// nothing already at ptr is freed first.
			Marshal.StructureToPtr(Marshal.PtrToStructure<AboutWindowClassData>(handle), ptr, false);
		}

		///<summary>Returns a copy of the handle that is no longer owned by the "C#" side, so it will not be freed automatically when no longer used and the value must be set to IntPtr.Zero manually if it must be freed.</summary>
		public AboutWindowClassUnownedHandle UnownedCopy ()
		{
			// The caller is now responsible for this duplicate, since an unowned handle never
			// frees it.
			var len = Marshal.SizeOf<AboutWindowClassData> ();
			return new AboutWindowClassUnownedHandle (GLib.Functions.Memdup2 (handle, unchecked ((nuint) len)));
		}

		protected override bool ReleaseHandle ()
		{
			// Matches the GLib Malloc and Memdup2 used to create owned handles.
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
