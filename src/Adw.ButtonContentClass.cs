namespace Adw;

/// <summary>
/// Holds the native class struct handle for ButtonContent; equality and hash follow the handle.
/// </summary>
public sealed class ButtonContentClass
{

	/// <returns>
	/// A <see cref="Adw.Internal.ButtonContentClassOwnedHandle"/>
	/// </returns>
	public Adw.Internal.ButtonContentClassOwnedHandle Handle { get; }

	/// <summary>
	/// Initializes a new <see cref="Adw.ButtonContentClass"/> using the given <paramref name="handle"/>
	/// </summary>
	/// <param name="handle">
	/// A <see cref="Adw.Internal.ButtonContentClassOwnedHandle"/>
	/// </param>
	public ButtonContentClass(Adw.Internal.ButtonContentClassOwnedHandle handle)
	{
		Handle = handle;
	}

	/// <summary>
	/// Constructor for making new instances of Adw.ButtonContentClass
	/// </summary>
	public ButtonContentClass() : this(Adw.Internal.ButtonContentClassOwnedHandle.Create())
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
	public bool Equals(ButtonContentClass? other)
	{
		if(other is null)
			return false;
		// Reference shortcut, taken before comparing handles.
		if(this == other)
			return true;
		// Separate wrappers over equal handles count as equal.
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
		return obj is ButtonContentClass o && Equals(o);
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
