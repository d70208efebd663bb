/*
 * Holds an owned handle to the native class structure for toggles and gives the wrapper value
 * equality. Two wrappers are equal when they are the same object or their handles compare equal,
 * and the hash code comes from the handle so it agrees with Equals.
 */
namespace Adw
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using static GObject.Internal.ObjectExtensions;

	/// <include file="Docs.xml" path="/docs/member[@name='ToggleClass']/*" />
	public sealed class ToggleClass
	{
		/// <include file="Docs.xml" path="/docs/member[@name='ToggleClass.Handle']/*" />
		public Adw.Internal.ToggleClassOwnedHandle Handle { get; }

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleClass(Adw.Internal.ToggleClassOwnedHandle)']/*" />
		public ToggleClass(Adw.Internal.ToggleClassOwnedHandle handle) => Handle = handle;

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleClass()']/*" />
		public ToggleClass() : this (Adw.Internal.ToggleClassOwnedHandle.Create()) {}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleClass.Equals(Adw.ToggleClass?)']/*" />
		public bool Equals(ToggleClass? other)
		{
			// Null is never equal, so no handle comparison is attempted.
			if (other is null) return false;
			// Identity is checked first and skips the handle comparison.
			if (ReferenceEquals(this, other)) return true;
			// Distinct wrappers around equal handles count as equal.
			return Handle.Equals(other.Handle);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleClass.Equals(System.Object?)']/*" />
		public override bool Equals(object? obj)
		{
			// Any object that is not a ToggleClass is unequal.
			return ReferenceEquals(this, obj) || obj is ToggleClass o && Equals(o);
		}

		/// <include file="Docs.xml" path="/docs/member[@name='ToggleClass.GetHashCode()']/*" />
		public override int GetHashCode()
		{
			// Hashing the handle keeps equal wrappers in the same hash bucket.
			return Handle.GetHashCode();
		}
	}
}
