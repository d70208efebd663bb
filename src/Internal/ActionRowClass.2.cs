namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	public class ActionRowClass
	{
	}

	///<summary>The opaque object representing a <see cref="ActionRow"/> class.</summary>
	public class ActionRowClassUnownedHandle : ActionRowClassHandle
	{
		/// <summary>
		/// Created once on first access and reused for NULL arguments.
		/// </summary>
		private static ActionRowClassUnownedHandle nullHandle;
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static ActionRowClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ActionRowClassUnownedHandle());
		/// <summary>
		/// Leaves the handle at IntPtr.Zero, so it is invalid.
		/// </summary>
		internal ActionRowClassUnownedHandle () : base(false) {}

		///<summary>Initializes a new instance of <see cref="ActionRowClassUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public ActionRowClassUnownedHandle (IntPtr ptr) : base(false) { this.SetHandle (ptr); }

		///<summary>Returns an owned copy of the unowned handle.</summary>
		public ActionRowClassOwnedHandle Copy ()
		{
			// The copy covers the managed layout of ActionRowClassData, including the activate
			// callback slot.
			int structSize = Marshal.SizeOf<ActionRowClassData> ();
			// A separate GLib allocation owned by the new handle, independent of the C-side
			// struct.
			return new ActionRowClassOwnedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr)structSize));
		}
		///<summary>This must be not called as it could result on data being freed while it is still being used by the "C" library.</summary>
		///<exception cref="System.Exception">The function was called.</exception>
		protected override bool ReleaseHandle ()
		{
			// Fails loudly if the runtime tries to free memory owned by the C side.
			throw new Exception ("UnownedHandle must not be freed");
		}
	}
}
