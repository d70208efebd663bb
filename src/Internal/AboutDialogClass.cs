namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	///<summary>The opaque object representing a <see cref="AboutDialog"/> class.</summary>
	public class AboutDialogClassUnownedHandle : AboutDialogClassHandle
	{
		/// <summary>
		/// Shared by every caller that needs a null argument; it is created on first access and
		/// never released, because an unowned handle has nothing to free.
		/// </summary>
		private static AboutDialogClassUnownedHandle nullHandle;
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static AboutDialogClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutDialogClassUnownedHandle());
		/// <summary>
		/// Leaves the pointer at IntPtr.Zero, so the instance reports IsInvalid and stands for a
		/// NULL pointer.
		/// </summary>
		internal AboutDialogClassUnownedHandle () : base(false) {}

		///<summary>Initializes a new instance of <see cref="AboutDialogClassUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutDialogClassUnownedHandle (IntPtr ptr) : base(false) { this.SetHandle (ptr); }

		///<summary>Returns an owned copy of the unowned handle.</summary>
		public AboutDialogClassOwnedHandle Copy ()
		{
			// The size comes from the managed layout of AboutDialogClassData, so the copy covers
			// exactly the bytes that layout describes and no trailing native fields.
			int structSize = Marshal.SizeOf<AboutDialogClassData> ();
			// Memdup2 makes a separate GLib allocation, so the returned owned handle can free it
			// with GLib Free without touching the memory the C side still uses.
			return new AboutDialogClassOwnedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr)structSize));
		}
		///<summary>This must be not called as it could result on data being freed while it is still being used by the "C" library.</summary>
		///<exception cref="System.Exception">The function was called.</exception>
		protected override bool ReleaseHandle ()
		{
			// Throwing here means that if the runtime ever tries to release an unowned handle, the
			// failure is loud instead of a silent double free of C-owned memory.
			throw new Exception ("UnownedHandle must not be freed");
		}
	}

	///<summary>The opaque object representing a <see cref="AboutDialog"/> class.</summary>
	public class AboutDialogClassOwnedHandle : AboutDialogClassHandle
	{

		/// <summary>
		/// Starts at IntPtr.Zero with ownership set, so it is only freed once a real pointer has
		/// been stored.
		/// </summary>
		internal AboutDialogClassOwnedHandle () : base(true) {}
		/// <summary>Initializes a new instance of <see cref="AboutDialogClassOwnedHandle"/>. Pointers marked as owned are owned by the "C#" side and will be freed when the handle is released.</summary>
		/// <param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutDialogClassOwnedHandle (IntPtr ptr) : base(true) { this.SetHandle (ptr); }

		/// <summary>Allocates a new instance of the internal struct and returns a handle representing it. Must be freed with free().</summary>
		///<returns>Handle that must be freed.</returns>
		public static AboutDialogClassOwnedHandle Create ()
		{
			// The block comes from GLib Malloc so that ReleaseHandle can return it with GLib Free;
			// the two calls must stay paired.
			IntPtr ptr = GLib.Functions.Malloc ((UIntPtr) Marshal.SizeOf<AboutDialogClassData>());
			// fDeleteOld is false because the fresh block holds no earlier structure whose
			// references could be released.
			Marshal.StructureToPtr (new AboutDialogClassData (), ptr, false);
			return new AboutDialogClassOwnedHandle (ptr);
		}
		///<summary>Copies the handle to the given buffer</summary>
		///<param name="ptr">The buffer to copy the handle to.</param>
		public void CopyTo (IntPtr ptr)
		{
			// Reads the whole structure and writes it back out, so the destination must be at
			// least Marshal.SizeOf of AboutDialogClassData bytes.
			Marshal.StructureToPtr (Marshal.PtrToStructure<AboutDialogClassData> (this.handle), ptr, false);
		}

		///<summary>Returns a copy of the handle that is no longer owned by the "C#" side, so it will not be freed automatically when no longer used and the value must be set to IntPtr.Zero manually if it must be freed.</summary>
		public AboutDialogClassUnownedHandle UnownedCopy ()
		{
			int structSize = Marshal.SizeOf<AboutDialogClassData> ();
			// The duplicate is its own GLib allocation; with an unowned handle, nothing frees it
			// when the handle is dropped.
			return new AboutDialogClassUnownedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr)structSize));
		}

		protected override bool ReleaseHandle ()
		{
			// Pairs with the GLib Malloc and Memdup2 allocations made for owned handles.
			GLib.Functions.Free (this.handle);
			return true;
		}
	}

	///<summary>The opaque object representing a [] <see cref="AboutDialog"/> class.</summary>
	public abstract class AboutDialogClassArrayHandle : SafeHandle
	{
		///<summary>Checks if the handle is invalid.</summary>
		///<returns>True if the handle must be considered invalid, otherwise false.</returns>
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		/// <summary>
		/// Every array handle starts at IntPtr.Zero, so it counts as invalid until SetHandle stores
		/// a pointer.
		/// </summary>
		protected AboutDialogClassArrayHandle (bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}
	}

	///<summary>The opaque object representing a [] <see cref="AboutDialog"/> class.</summary>
	public class AboutDialogClassArrayUnownedHandle : AboutDialogClassArrayHandle
	{
		/// <summary>
		/// Created once on first access and then reused for every NULL array argument.
		/// </summary>
		private static AboutDialogClassArrayUnownedHandle nullHandle;
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static AboutDialogClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new AboutDialogClassArrayUnownedHandle());
		private int length;
		internal AboutDialogClassArrayUnownedHandle () : base(false) {}

		///<summary>Initializes a new instance of <see cref="AboutDialogClassArrayUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public AboutDialogClassArrayUnownedHandle (IntPtr ptr, int length) : base(false) { 
			this.length = length;
			this.SetHandle (ptr); }

		///<summary>Returns a array containing the values from the handle. It will throw an exception if the handle is invalid.</summary>
		///<param name="length">The length of the array.</param>
		public Adw.AboutDialogClass[] ToArray (int length)
		{
			// Null from ToNullableArray only means the handle is invalid, so it becomes an
			// exception here.
			return this.ToNullableArray (length) ?? throw new InvalidOperationException ("Handle is invalid");
		}
		///<summary>Returns a array containing the values from the handle. If the handle is invalid it will return null.</summary>
		///<param name="length">The length of the array.</param>
		public Adw.AboutDialogClass[] ToNullableArray (int length)
		{
			// An invalid (zero) handle gives null rather than an empty array, so callers can tell
			// NULL from zero elements.
			if (this.IsInvalid)
				return null;
			// With a length of 0, this gives an empty array and the loop never reads native
			// memory.
			var values = new Adw.AboutDialogClass[length];
			var ptr = this.handle;
			for (var i = 0; i < length; i++) {
				// Each element is duplicated into its own owned block, so the managed values stay
				// usable after the C side frees the array.
				var handle = new AboutDialogClassUnownedHandle (ptr).Copy ();
				values[i] = new Adw.AboutDialogClass (handle);
				// Elements sit back to back at the managed struct size. For example, with a
				// 16-byte struct, element 2 starts 32 bytes past the handle.
				ptr += Marshal.SizeOf<AboutDialogClassData> ();
			}
			return values;
		}
		///<summary>This must be not called as it could result on data being freed while it is still being used by the "C" library.</summary>
		///<exception cref="System.Exception">The function was called.</exception>
		protected override bool ReleaseHandle ()
		{
			// Array memory behind an unowned handle belongs to the C side and must never be freed
			// from here.
			throw new Exception ("UnownedHandle must not be freed");
		}
	}

	///<summary>The opaque object representing a [] <see cref="AboutDialogClass"/>.</summary>
	public class AboutDialogClassArrayOwnedHandle : AboutDialogClassArrayHandle
	{
		/// <summary>
		/// Private, so instances only come from Create, which always pairs the pointer with
		/// AllocHGlobal.
		/// </summary>
		private AboutDialogClassArrayOwnedHandle (IntPtr ptr) : base(true) { this.SetHandle (ptr); }

		///<summary>Allocates a native array containing the given <see cref="Adw.AboutDialogClass"/> values. Must be freed with free().</summary>
		///<param name="data">Data used to fill the array.</param>
		///<returns>Handle that must be freed.</returns>
		public static AboutDialogClassArrayOwnedHandle Create (Adw.AboutDialogClass[] data)
		{
			int structSize = Marshal.SizeOf<AboutDialogClassData>();
			// One contiguous block of structSize times the element count, for example 3 elements
			// of 16 bytes give 48 bytes.
			var result = Marshal.AllocHGlobal (structSize * data.Length);
			var curr = result;
			for (int i = 0; i < data.Length; i++) {
				// Copies each element's native struct by value into its slot; the source handles
				// keep their own memory.
				Marshal.StructureToPtr (Marshal.PtrToStructure<AboutDialogClassData> (data[i].Handle.DangerousGetHandle ()), curr, false);
				curr += structSize;
			}
			// The handle takes ownership of the AllocHGlobal block, so disposing it releases the
			// whole array at once.
			return new AboutDialogClassArrayOwnedHandle (result);
		}
		protected override bool ReleaseHandle ()
		{
			// Pairs with the AllocHGlobal in Create; each release function must match the
			// allocator that made the block.
			Marshal.FreeHGlobal (this.handle);
			return true;
		}
	}
}
