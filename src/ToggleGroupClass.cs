namespace Adw
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using static GObject.Internal.ObjectExtensions;

	/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroupClass']/*" />
	public sealed partial class ToggleGroupClass
	{
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroupClass.Handle']/*" />
		public Adw.Internal.ToggleGroupClassOwnedHandle Handle { get; }

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroupClass(Adw.Internal.ToggleGroupClassOwnedHandle)']/*" />
		public ToggleGroupClass(Adw.Internal.ToggleGroupClassOwnedHandle handle) => Handle = handle;

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroupClass()']/*" />
		public ToggleGroupClass() : this (Adw.Internal.ToggleGroupClassOwnedHandle.Create()) {}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroupClass.Equals(Adw.ToggleGroupClass?)']/*" />
		/// <summary>
		/// Two wrappers count as equal when they are the same object or hold equal handles.
		/// </summary>
		public bool Equals(ToggleGroupClass? other)
		{
			// Equality is by handle, so two wrappers over the same class structure compare equal.
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return Handle.Equals(other.Handle);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroupClass.Equals(System.Object?)']/*" />
		public override bool Equals(object? obj)
		{
			// Any object that is not a ToggleGroupClass compares unequal, including null.
			return ReferenceEquals(this, obj) || obj is ToggleGroupClass o && Equals(o);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroupClass.GetHashCode()']/*" />
		public override int GetHashCode()
		{
			// Hashing the handle keeps the hash code consistent with Equals.
			return Handle.GetHashCode();
		}
	}
}
