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

	public abstract class ActionRowClassHandle : SafeHandle {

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

	public class ActionRowClassUnownedHandle : ActionRowClassHandle {
		/// <summary>
		/// A shared handle over the zero pointer, created on first access and then reused.
		/// </summary>
		static ActionRowClassUnownedHandle nullHandle;
		public static ActionRowClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ActionRowClassUnownedHandle ());

		internal ActionRowClassUnownedHandle () : base (false) {}

		public ActionRowClassUnownedHandle (IntPtr ptr) : base (false)
		{
			SetHandle (ptr);
		}

		public ActionRowClassOwnedHandle Copy ()
		{
			var len = Marshal.SizeOf<ActionRowClassData> ();
			return new ActionRowClassOwnedHandle (GLib.Functions.Memdup2 (handle, unchecked ((nuint) len)));
		}

		/// <summary>
		/// Unreachable through SafeHandle itself, because the handle is constructed with ownsHandle
		/// false.
		/// </summary>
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
