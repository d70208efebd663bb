/*
 * Wraps native pointers to button row class structures, reading the parent class data from that
 * memory and comparing wrappers by pointer value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Adw.Internal {
	public abstract class ButtonRowClassHandle : SafeHandle {
		public sealed override bool IsInvalid => handle == IntPtr.Zero;

		protected ButtonRowClassHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public PreferencesRowClassData GetParentClass()
		{
			// Guards the read below, which would otherwise dereference freed or zero memory.
			if (IsClosed || IsInvalid) throw new InvalidOperationException("Handle is closed or invalid");
			var result = Marshal.PtrToStructure<ButtonRowClassData>(handle);
		
			return result.ParentClass;		
		}
		public bool Equals(ButtonRowClassHandle? other)
		{
			if (other is null) {
				return false;
			}
			if (ReferenceEquals(this, other)) {
				return true;
			}
			// Separate wrappers holding the same pointer are equal, matching GetHashCode.
			return handle.Equals(other.handle);
		}

		public override bool Equals(object? obj)
		{
		    if (ReferenceEquals(this, obj))
		    {
		        return true;
		    }
		
		    return obj is ButtonRowClassHandle other && Equals(other);
		}

		public override int GetHashCode() => handle.GetHashCode();
	}
	
	public abstract class ButtonRowClassArrayHandle : SafeHandle {
		/// <summary>
		/// Zero marks an invalid handle, the value each new wrapper starts with.
		/// </summary>
		public sealed override bool IsInvalid => handle == IntPtr.Zero;		
	
		protected ButtonRowClassArrayHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }
	}
}
