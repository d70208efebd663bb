namespace Adw;

/// <summary>
/// Holds the native class struct handle; it exposes no fields, only identity.
/// </summary>
public sealed class BreakpointBinClass
{

	/// <returns>
	/// A <see cref="Adw.Internal.BreakpointBinClassOwnedHandle"/>
	/// </returns>
	public Adw.Internal.BreakpointBinClassOwnedHandle Handle { get; }

	/// <summary>
	/// Initializes a new <see cref="Adw.BreakpointBinClass"/> using the given <paramref name="handle"/>
	/// </summary>
	/// <param name="handle">
	/// A <see cref="Adw.Internal.BreakpointBinClassOwnedHandle"/>
	/// </param>
	public BreakpointBinClass(Adw.Internal.BreakpointBinClassOwnedHandle handle)
	{
		Handle = handle;
	}

	/// <summary>
	/// Constructor for making new instances of Adw.BreakpointBinClass
	/// </summary>
	public BreakpointBinClass() : this(Adw.Internal.BreakpointBinClassOwnedHandle.Create())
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
	public bool Equals(BreakpointBinClass? other)
	{
		if(other is null)
			return false;
		// This is a reference check, so a wrapper compared with itself returns true without
		// comparing handles.
		if(this == other)
			return true;
		// Two wrappers are equal when their handles are equal, even if they are distinct managed
		// objects.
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
		return obj is BreakpointBinClass o && Equals(o);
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
		// The hash follows the handle so that it stays consistent with Equals.
		return Handle.GetHashCode();
	}
}
