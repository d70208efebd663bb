/*
 * Wraps a pointer to a native action-row class struct in SafeHandle types that either own the
 * memory or only borrow it. The owned handle releases its block with GLib's free, and the unowned
 * one never does. Copy and UnownedCopy duplicate the struct bytes to switch between the two, and
 * Create allocates a block holding a default-valued struct. The getters copy the struct out before
 * reading a field, and equality compares raw addresses only.
 */
using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {

	public abstract partial class ActionRowClassHandle : SafeHandle {

		public sealed override bool IsInvalid {
			get { return this.handle == IntPtr.Zero; }
		}

		protected ActionRowClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle) {
		}

		/// <summary>
		/// Marshals the full struct out and returns its parent-class part; it throws if the handle
		/// is closed or zero rather than reading address zero.
		/// </summary>
		public PreferencesRowClassData GetParentClass ()
		{
			return (IsClosed || IsInvalid) ? throw new System.InvalidOperationException ("Handle is closed or invalid")
				: Marshal.PtrToStructure<ActionRowClassData> (handle).ParentClass;
		}

		/// <summary>
		/// Reads the activate function pointer stored in the class struct as a delegate, using the
		/// same copy-out and the same closed-or-invalid check as the parent getter.
		/// </summary>
		public ActionRowClassData.ActivateCallback GetActivate ()
		{
			return (IsClosed || IsInvalid) ? throw new System.InvalidOperationException ("Handle is closed or invalid")
				: Marshal.PtrToStructure<ActionRowClassData> (handle).Activate;
		}

		/// <summary>
		/// Equal when both handles wrap the same address, whether or not each owns it.
		/// </summary>
		public bool Equals (ActionRowClassHandle other)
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

			return obj is ActionRowClassHandle h && Equals (h);
		}

		public override int GetHashCode ()
		{
			return handle.GetHashCode ();
		}
	}

	///<summary>The opaque object representing a <see cref="ActionRow"/> class.</summary>
	public class ActionRowClassUnownedHandle : ActionRowClassHandle {
		/// <summary>
		/// A shared handle over the zero pointer, created on first access and then reused.
		/// </summary>
		static ActionRowClassUnownedHandle nullHandle;
		///<summary>Returns a unowned handle representing a NULL pointer.</summary>
		public static ActionRowClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ActionRowClassUnownedHandle ());

		internal ActionRowClassUnownedHandle () : base (false) {}

		///<summary>Initializes a new instance of <see cref="ActionRowClassUnownedHandle"/>. Pointers marked as unowned are owned by the "C" side and will be freed automatically when no longer used without requiring any additional action from the "C#" side.</summary>
		///<param name="ptr">The raw pointer value to be represented by the handle.</param>
		public ActionRowClassUnownedHandle (IntPtr ptr) : base (false)
		{
			SetHandle (ptr);
		}

		///<summary>Returns an owned copy of the unowned handle.</summary>
		public ActionRowClassOwnedHandle Copy ()
		{
			var len = Marshal.SizeOf<ActionRowClassData> ();
			return new ActionRowClassOwnedHandle (GLib.Functions.Memdup2 (handle, unchecked ((nuint) len)));
		}

		/// <summary>
		/// Unreachable through SafeHandle itself, because the handle is constructed with ownsHandle
		/// false.
		/// </summary>
		///<exception cref="System.Exception">The function was called.</exception>
		protected override bool ReleaseHandle ()
		{
			throw new System.Exception ("UnownedHandle must not be freed");
		}
	}

	public class ActionRowClassOwnedHandle : ActionRowClassHandle {

		internal ActionRowClassOwnedHandle () : base (true) {}

		public ActionRowClassOwnedHandle (IntPtr ptr) : base (true)
		{
			SetHandle (ptr);
		}

		public static ActionRowClassOwnedHandle Create ()
		{
			var ptr = GLib.Functions.Malloc (unchecked((nuint) Marshal.SizeOf<ActionRowClassData>()));
			Marshal.StructureToPtr(new ActionRowClassData(), ptr, false);
			return new ActionRowClassOwnedHandle (ptr);
		}

		public void CopyTo (IntPtr ptr)
		{
			// Writes a field-by-field copy into caller memory; false means any existing contents
			// at ptr are not freed first.
			Marshal.StructureToPtr(Marshal.PtrToStructure<ActionRowClassData>(handle), ptr, false);
		}

		public ActionRowClassUnownedHandle UnownedCopy ()
		{
			var len = Marshal.SizeOf<ActionRowClassData> ();
			return new ActionRowClassUnownedHandle (GLib.Functions.Memdup2 (handle, unchecked ((nuint) len)));
		}

		protected override bool ReleaseHandle ()
		{
			GLib.Functions.Free (handle);
			return true;
		}
	}
}
