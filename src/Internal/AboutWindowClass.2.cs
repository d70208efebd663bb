namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Holds no members; the class structure is reached through the handle types below.
	/// </summary>
	public class AboutWindowClass
	{
	}

	///<summary>The opaque object representing a <see cref="AboutWindow"/> class.</summary>
	public class AboutWindowClassUnownedHandle : AboutWindowClassHandle
	{
		/// <summary>
		/// Created once on first access and reused for every NULL argument of this type.
		/// </summary>
		private static AboutWindowClassUnownedHandle nullHandle;
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static AboutWindowClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutWindowClassUnownedHandle());
		/// <summary>
		/// Leaves the pointer at IntPtr.Zero so the handle reports IsInvalid.
		/// </summary>
		internal AboutWindowClassUnownedHandle () : base(false) {}

		///<summary>Initializes a new instance of <see cref="AboutWindowClassUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutWindowClassUnownedHandle (IntPtr ptr) : base(false) { this.SetHandle (ptr); }

		///<summary>Returns an owned copy of the unowned handle.</summary>
		public AboutWindowClassOwnedHandle Copy ()
		{
			// The copy covers exactly the managed layout of AboutWindowClassData, including the
			// embedded parent class struct.
			int structSize = Marshal.SizeOf<AboutWindowClassData> ();
			// A separate GLib allocation, so the owned handle can free it without affecting the
			// C-side original.
			return new AboutWindowClassOwnedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr)structSize));
		}
		///<summary>This must be not called as it could result on data being freed while it is still being used by the "C" library.</summary>
		///<exception cref="System.Exception">The function was called.</exception>
		protected override bool ReleaseHandle ()
		{
			// Makes an accidental release of C-owned memory fail loudly instead of corrupting the
			// heap.
			throw new Exception ("UnownedHandle must not be freed");
		}
	}

	///<summary>The opaque object representing a <see cref="AboutWindow"/> class.</summary>
	public class AboutWindowClassOwnedHandle : AboutWindowClassHandle
	{

		/// <summary>
		/// Starts at IntPtr.Zero, so nothing is freed until a pointer is set.
		/// </summary>
		internal AboutWindowClassOwnedHandle () : base(true) {}
		/// <summary>Initializes a new instance of <see cref="AboutWindowClassOwnedHandle"/>. Pointers marked as owned are owned by the "C#" side and will be freed when the handle is released.</summary>
		/// <param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutWindowClassOwnedHandle (IntPtr ptr) : base(true) { this.SetHandle (ptr); }

		/// <summary>Allocates a new instance of the internal struct and returns a handle representing it. Must be freed with free().</summary>
		///<returns>Handle that must be freed.</returns>
		public static AboutWindowClassOwnedHandle Create ()
		{
			// Allocated with GLib Malloc to match the GLib Free call in ReleaseHandle.
			IntPtr ptr = GLib.Functions.Malloc ((UIntPtr) Marshal.SizeOf<AboutWindowClassData>());
			// The block is new, so there is no old content to release, and fDeleteOld stays false.
			Marshal.StructureToPtr (new AboutWindowClassData (), ptr, false);
			return new AboutWindowClassOwnedHandle (ptr);
		}
		///<summary>Copies the handle to the given buffer</summary>
		///<param name="ptr">The buffer to copy the handle to.</param>
		public void CopyTo (IntPtr ptr)
		{
			// The destination must hold at least Marshal.SizeOf of AboutWindowClassData bytes.
			Marshal.StructureToPtr (Marshal.PtrToStructure<AboutWindowClassData> (this.handle), ptr, false);
		}

		///<summary>Returns a copy of the handle that is no longer owned by the "C#" side, so it will not be freed automatically when no longer used and the value must be set to IntPtr.Zero manually if it must be freed.</summary>
		public AboutWindowClassUnownedHandle UnownedCopy ()
		{
			int structSize = Marshal.SizeOf<AboutWindowClassData> ();
			// The caller is now responsible for this duplicate, since an unowned handle never
			// frees it.
			return new AboutWindowClassUnownedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr)structSize));
		}

		protected override bool ReleaseHandle ()
		{
			// Matches the GLib Malloc and Memdup2 used to create owned handles.
			GLib.Functions.Free (this.handle);
			return true;
		}
	}

	///<summary>The opaque object representing a [] <see cref="AboutWindow"/> class.</summary>
	public abstract class AboutWindowClassArrayHandle : SafeHandle
	{
		///<summary>Checks if the handle is invalid.</summary>
		///<returns>True if the handle must be considered invalid, otherwise false.</returns>
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		/// <summary>
		/// Zero stands for NULL here, so a new handle is invalid until a pointer is set.
		/// </summary>
		protected AboutWindowClassArrayHandle (bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}
	}

	///<summary>The opaque object representing a [] <see cref="AboutWindow"/> class.</summary>
	public class AboutWindowClassArrayUnownedHandle : AboutWindowClassArrayHandle
	{
		/// <summary>
		/// A single shared NULL array handle, created when first accessed.
		/// </summary>
		private static AboutWindowClassArrayUnownedHandle nullHandle;
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static AboutWindowClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutWindowClassArrayUnownedHandle());
		private int length;
		internal AboutWindowClassArrayUnownedHandle () : base(false) {}

		///<summary>Initializes a new instance of <see cref="AboutWindowClassArrayUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutWindowClassArrayUnownedHandle (IntPtr ptr, int length) : base(false) { 
			this.length = length;
			this.SetHandle (ptr); }

		///<summary>Returns a array containing the values from the handle. It will throw an exception if the handle is invalid.</summary>
		///<param name="length">The length of the array.</param>
		public Adw.AboutWindowClass[] ToArray (int length)
		{
			// Null from ToNullableArray only happens for an invalid handle, which becomes an
			// exception here.
			return this.ToNullableArray (length) ?? throw new InvalidOperationException ("Handle is invalid");
		}
		///<summary>Returns a array containing the values from the handle. If the handle is invalid it will return null.</summary>
		///<param name="length">The length of the array.</param>
		public Adw.AboutWindowClass[] ToNullableArray (int length)
		{
			// Returns null for a NULL pointer, which keeps it distinct from an empty array.
			if (this.IsInvalid)
				return null;
			var values = new Adw.AboutWindowClass[length];
			var ptr = this.handle;
			for (var i = 0; i < length; i++) {
				// An owned copy of each element keeps the results valid after the native array is
				// gone.
				var handle = new AboutWindowClassUnownedHandle (ptr).Copy ();
				values[i] = new Adw.AboutWindowClass (handle);
				// Advances by the managed struct size, for example 24 bytes per element puts
				// element 3 at an offset of 72.
				ptr += Marshal.SizeOf<AboutWindowClassData> ();
			}
			return values;
		}
		///<summary>This must be not called as it could result on data being freed while it is still being used by the "C" library.</summary>
		///<exception cref="System.Exception">The function was called.</exception>
		protected override bool ReleaseHandle ()
		{
			// This array memory is owned by the C side and must not be freed here.
			throw new Exception ("UnownedHandle must not be freed");
		}
	}

	///<summary>The opaque object representing a [] <see cref="AboutWindowClass"/>.</summary>
	public class AboutWindowClassArrayOwnedHandle : AboutWindowClassArrayHandle
	{
		/// <summary>
		/// Reached only through Create, so the pointer always comes from AllocHGlobal.
		/// </summary>
		private AboutWindowClassArrayOwnedHandle (IntPtr ptr) : base(true) { this.SetHandle (ptr); }

		///<summary>Allocates a native array containing the given <see cref="Adw.AboutWindowClass"/> values. Must be freed with free().</summary>
		///<param name="data">Data used to fill the array.</param>
		///<returns>Handle that must be freed.</returns>
		public static AboutWindowClassArrayOwnedHandle Create (Adw.AboutWindowClass[] data)
		{
			int structSize = Marshal.SizeOf<AboutWindowClassData>();
			// A single block for all elements, for example 2 elements of 24 bytes give 48 bytes.
			var result = Marshal.AllocHGlobal (structSize * data.Length);
			var curr = result;
			for (int i = 0; i < data.Length; i++) {
				// Copies each element's native struct by value; the sources keep ownership of
				// their own memory.
				Marshal.StructureToPtr (Marshal.PtrToStructure<AboutWindowClassData> (data[i].Handle.DangerousGetHandle ()), curr, false);
				curr += structSize;
			}
			return new AboutWindowClassArrayOwnedHandle (result);
		}
		protected override bool ReleaseHandle ()
		{
			// Must match the AllocHGlobal in Create.
			Marshal.FreeHGlobal (this.handle);
			return true;
		}
	}
}
