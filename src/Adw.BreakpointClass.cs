namespace Adw;

/// <summary>
/// Holds the native class struct handle for Breakpoint; equality is by handle only.
/// </summary>
public sealed class BreakpointClass
{

	/// <returns>
	/// A <see cref="Adw.Internal.BreakpointClassOwnedHandle"/>
	/// </returns>
	public Adw.Internal.BreakpointClassOwnedHandle Handle { get; }

	/// <summary>
	/// Initializes a new <see cref="Adw.BreakpointClass"/> using the given <paramref name="handle"/>
	/// </summary>
	/// <param name="handle">
	/// A <see cref="Adw.Internal.BreakpointClassOwnedHandle"/>
	/// </param>
	public BreakpointClass(Adw.Internal.BreakpointClassOwnedHandle handle)
	{
		Handle = handle;
	}

	/// <summary>
	/// Constructor for making new instances of Adw.BreakpointClass
	/// </summary>
	public BreakpointClass() : this(Adw.Internal.BreakpointClassOwnedHandle.Create())
	{}

	/// <summary>
	/// Checks if <paramref name="other"/> is equal to the current instance
	/// </summary>
	/// <param name="other">
	/// an <see cref="object"/> to compare to this instance
	/// </param>
	/// <returns>
	/// <see cref="bool"/>
	/// true if <paramref name="other"/> is equal to the current instance; otherwise, false
	/// </returns>
	public bool Equals(BreakpointClass? other)
	{
		if(other is null)
			return false;
		// Reference shortcut, taken before comparing handles.
		if(this == other)
			return true;
		// Distinct wrappers over equal handles compare equal.
		return Handle.Equals(other.Handle);
	}
	/// <summary>
	/// Compares <paramref name="obj"/> to the current instance
	/// </summary>
	/// <param name="obj">
	/// an <see cref="object"/> to compare to this instance
	/// </param>
	/// <returns>
	/// <see cref="bool"/>
	/// true if <paramref name="obj"/> is equal to the current instance; otherwise, false
	/// </returns>
	public override bool Equals(object? obj)
	{
		if(this == obj)
			return true;
		return obj is BreakpointClass o && Equals(o);
	}
	/// <summary>
	/// Gets the hash code of this instance
	/// </summary>
	/// <returns>
	/// <see cref="int"/>
	/// The hash code of this instance
	/// </returns>
	public override int GetHashCode()
	{
		// The hash is taken from the handle to stay consistent with Equals.
		return Handle.GetHashCode();
	}
}
