namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	///<summary>The opaque object representing a <see cref="AboutWindow"/> class.</summary>
	public abstract class AboutWindowClassHandle : SafeHandle
	{
		///<summary>Checks if the handle is invalid.</summary>
		///<returns>True if the handle must be considered invalid, otherwise false.</returns>
		public sealed override bool IsInvalid => handle == IntPtr.Zero;
		/// <summary>
		/// Zero means NULL, so a fresh handle is invalid until a pointer is set.
		/// </summary>
		protected AboutWindowClassHandle (bool ownsHandle) : base(IntPtr.Zero, ownsHandle) {}
		/// <summary>Gets the parent_class field.</summary>
		public WindowClassData GetParentClass ()
		{
			// Reading through a closed or zero pointer would touch freed or unmapped memory, so it
			// throws instead.
			if (this.IsClosed || this.IsInvalid)
				throw new InvalidOperationException ("Handle is closed or invalid");
			// Marshals the whole struct only to return the embedded parent class by value; changes
			// to the result do not reach native memory.
			return Marshal.PtrToStructure<AboutWindowClassData> (handle).ParentClass;
		}

		public bool Equals(AboutWindowClassHandle other)
		{
			if (other == null)
				return false;
			if (ReferenceEquals(this, other))
				return true;
			// Two handles are equal when they point to the same native address, whatever their
			// ownership.
			return this.handle.Equals(other.handle);
		}
		override public bool Equals(object obj)
		{
			if (ReferenceEquals(this, obj))
				return true;
			// Any handle subclass, owned or unowned, compares by address, so an owned and an
			// unowned handle to one struct are equal.
			return obj is AboutWindowClassHandle && this.Equals(obj as AboutWindowClassHandle);
		}
		override public int GetHashCode()
		{
			// Hashes the address, which matches Equals; it changes if the handle pointer is reset.
			return this.handle.GetHashCode();
		}

	}
}
