/*
 * Holds an owned handle to the row's class structure, which the parameterless constructor creates
 * fresh; equality and hashing both follow that handle.
 */
namespace Adw;

using global::System;

public sealed class PasswordEntryRowClass
{
	public Internal.PasswordEntryRowClassOwnedHandle Handle { get; }

	public PasswordEntryRowClass(Internal.PasswordEntryRowClassOwnedHandle handle) =>
		Handle = handle;

	public PasswordEntryRowClass() :
		this(Internal.PasswordEntryRowClassOwnedHandle.Create())
	{
	}

	public bool Equals(PasswordEntryRowClass? other)
	{
		if (other is null)
			return false;

		if (ReferenceEquals(this, other))
			return true;

		// Distinct wrappers count as equal when their handles are equal, which keeps Equals
		// consistent with GetHashCode.
		return Handle.Equals(other.Handle);
	}

	public override bool Equals(object? obj)
	{
		if (ReferenceEquals(this, obj))
			return true;

		return obj is PasswordEntryRowClass other && Equals(other);
	}

	public override int GetHashCode() => Handle.GetHashCode();
}
