namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	///<summary>The opaque object representing a <see cref="ActionRow"/> class.</summary>
	public abstract class ActionRowClassHandle : SafeHandle
	{
		///<summary>Checks if the handle is invalid.</summary>
		///<returns>True if the handle must be considered invalid, otherwise false.</returns>
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		/// <summary>
		/// Zero stands for NULL until a pointer is set.
		/// </summary>
		protected ActionRowClassHandle (bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}
		/// <summary>Gets the parent_class field.</summary>
		public PreferencesRowClassData GetParentClass ()
		{
			// Prevents reads through a closed or zero pointer.
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException ("Handle is closed or invalid");
			// Returns the parent class by value; editing the result does not change native memory.
			return Marshal.PtrToStructure<ActionRowClassData> (handle).ParentClass;
		}
		/// <summary>Gets the activate field.</summary>
		public ActionRowClassData.ActivateCallback GetActivate ()
		{
			// The same guard applies to every field read.
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException ("Handle is closed or invalid");
			// Marshals the native function pointer as a delegate; a NULL slot yields null.
			return Marshal.PtrToStructure<ActionRowClassData> (handle).Activate;
		}

		public bool Equals(ActionRowClassHandle other)
		{
			if (other == null)
				return false;
			if (ReferenceEquals(this, other))
				return true;
			// Equality is by native address only, so an owned copy is not equal to its source.
			return this.handle.Equals(other.handle);
		}
		override public bool Equals(object obj)
		{
			if (ReferenceEquals(this, obj))
				return true;
			// Owned and unowned handles compare equal when they hold the same address.
			return obj is ActionRowClassHandle && this.Equals(obj as ActionRowClassHandle);
		}
		override public int GetHashCode()
		{
			// Consistent with Equals because it hashes the same address.
			return this.handle.GetHashCode();
		}

	}
}
