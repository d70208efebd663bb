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

	public abstract class AboutWindowClassHandle : SafeHandle {

		public sealed override bool IsInvalid {
			get { return this.handle == IntPtr.Zero; }
		}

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
			return handle.GetHashCode ();
		}
	}

	public class AboutWindowClassUnownedHandle : AboutWindowClassHandle {
		/// <summary>
		/// A shared handle over the zero pointer, created on first access and reused after that.
		/// </summary>
		static AboutWindowClassUnownedHandle nullHandle;
		public static AboutWindowClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutWindowClassUnownedHandle ());

		internal AboutWindowClassUnownedHandle () : base (false) {}

		public AboutWindowClassUnownedHandle (IntPtr ptr) : base (false)
		{
			SetHandle (ptr);
		}

		public AboutWindowClassOwnedHandle Copy ()
		{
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

	public class AboutWindowClassOwnedHandle : AboutWindowClassHandle {

		internal AboutWindowClassOwnedHandle () : base (true) {}

		public AboutWindowClassOwnedHandle (IntPtr ptr) : base (true)
		{
			SetHandle (ptr);
		}

		public static AboutWindowClassOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc (unchecked((nuint) Marshal.SizeOf<AboutWindowClassData>()));
			Marshal.StructureToPtr(new AboutWindowClassData(), ptr, false);
			return new AboutWindowClassOwnedHandle (ptr);
		}

		public void CopyTo (IntPtr ptr)
		{
			// Copies the struct field by field into caller memory, and passes false so that
			// nothing already at ptr is freed first.
			Marshal.StructureToPtr(Marshal.PtrToStructure<AboutWindowClassData>(handle), ptr, false);
		}

		public AboutWindowClassUnownedHandle UnownedCopy ()
		{
			var len = Marshal.SizeOf<AboutWindowClassData> ();
			return new AboutWindowClassUnownedHandle (GLib.Functions.Memdup2 (handle, unchecked ((nuint) len)));
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
