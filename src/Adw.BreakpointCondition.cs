namespace Adw;

using System;

/// <summary>
/// Boxed native record. Disposing it releases the owned handle; Free releases the native memory
/// at once and leaves nothing for Dispose to free.
/// </summary>
public sealed class BreakpointCondition : global::GLib.BoxedRecord, global::GObject.GTypeProvider, global::GObject.InstanceFactory, global::System.IEquatable<BreakpointCondition>, global::System.IDisposable
{

	/// <returns>
	/// A <see cref="Adw.Internal.BreakpointConditionOwnedHandle"/>
	/// </returns>
	public Adw.Internal.BreakpointConditionOwnedHandle Handle { get; }

	/// <summary>
	/// Initializes a new <see cref="Adw.BreakpointCondition"/> using the given <paramref name="handle"/>
	/// </summary>
	/// <param name="handle">
	/// A <see cref="Adw.Internal.BreakpointConditionOwnedHandle"/>
	/// </param>
	public BreakpointCondition(Adw.Internal.BreakpointConditionOwnedHandle handle)
	{
		Handle = handle;
		// Reports native memory to the GC so that many small wrappers around native data still
		// trigger collection.
		Handle.SetMemoryPressure();
	}

	/// <summary>
	/// An owned pointer is adopted as is. A borrowed one goes through FromUnowned, so the wrapper
	/// always ends up holding its own handle.
	/// </summary>
	static object global::GObject.InstanceFactory.Create(nint handle, bool ownsHandle) => new global::Adw.BreakpointCondition(ownsHandle ? new global::Adw.Internal.BreakpointConditionOwnedHandle(handle) : global::Adw.Internal.BreakpointConditionOwnedHandle.FromUnowned(handle));


	/// <param name="condition1">
	/// condition to be placed on the left
	/// </param>
	/// <param name="condition2">
	/// condition to be placed on the right
	/// </param>
	/// <summary>
	/// Creates a new "and" condition.
	/// </summary>
	/// <returns> the newly created condition
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public static global::Adw.BreakpointCondition NewAnd(global::Adw.BreakpointCondition condition1, global::Adw.BreakpointCondition condition2) 
	{
		// Both inputs are passed as unowned copies because NewAnd consumes its arguments. The
		// caller's condition1 and condition2 stay usable.
		return new global::Adw.BreakpointCondition(global::Adw.Internal.BreakpointCondition.NewAnd(condition1.Handle.UnownedCopy(), condition2.Handle.UnownedCopy()));
	}

	/// <param name="type">
	/// the type of the condition
	/// </param>
	/// <param name="value">
	/// the value to base comparison against
	/// </param>
	/// <param name="unit">
	/// the unit that @value has
	/// </param>
	/// <summary>
	/// Creates a new condition comparing window width or height to a certain value,
	/// with @unit being device-independent pixels.
	/// 
	/// Use %ADW_BREAKPOINT_CONDITION_MIN_WIDTH and %ADW_BREAKPOINT_CONDITION_MAX_WIDTH
	/// to use window width, and %ADW_BREAKPOINT_CONDITION_MIN_HEIGHT and
	/// %ADW_BREAKPOINT_CONDITION_MAX_HEIGHT to use window height as a condition.
	/// </summary>
	/// <returns> the newly created condition
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public static global::Adw.BreakpointCondition NewLength(global::Adw.BreakpointConditionLengthType type, double value, global::Adw.LengthUnit unit) 
	{
		return new global::Adw.BreakpointCondition(global::Adw.Internal.BreakpointCondition.NewLength(type, value, unit));
	}

	/// <param name="condition1">
	/// condition to be placed on the left
	/// </param>
	/// <param name="condition2">
	/// condition to be placed on the right
	/// </param>
	/// <summary>
	/// Creates a new "or" condition.
	/// </summary>
	/// <returns> the newly created condition
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public static global::Adw.BreakpointCondition NewOr(global::Adw.BreakpointCondition condition1, global::Adw.BreakpointCondition condition2) 
	{
		// Same ownership rule as NewAnd: the operands are copied, so the caller's originals are
		// not consumed.
		return new global::Adw.BreakpointCondition(global::Adw.Internal.BreakpointCondition.NewOr(condition1.Handle.UnownedCopy(), condition2.Handle.UnownedCopy()));
	}

	/// <param name="type">
	/// the type of the condition
	/// </param>
	/// <param name="width">
	/// the width to base comparison against
	/// </param>
	/// <param name="height">
	/// the height to base comparison against
	/// </param>
	/// <summary>
	/// Creates a new condition comparing window width/height ratio to a certain
	/// value, with @width being width of the width/height ratio.
	/// 
	/// Use %ADW_BREAKPOINT_CONDITION_MIN_ASPECT_RATIO and
	/// %ADW_BREAKPOINT_CONDITION_MAX_ASPECT_RATIO to use window width/height ratio.
	/// </summary>
	/// <returns> the newly created condition
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public static global::Adw.BreakpointCondition NewRatio(global::Adw.BreakpointConditionRatioType type, int width, int height) 
	{
		// For example, width 16 and height 9 express a 16:9 ratio. The pair is sent as two
		// integers, not as a computed fraction.
		return new global::Adw.BreakpointCondition(global::Adw.Internal.BreakpointCondition.NewRatio(type, width, height));
	}

	/// <summary>
	/// Registers the GType for Adw.BreakpointCondition with the GLib type system.
	/// </summary>
	/// <returns>
	/// The GType value.
	/// </returns>
	public static global::GObject.Type GetGType()
	{
		return global::Adw.Internal.BreakpointCondition.GetGType();
	}

	/// <param name="str">
	/// a string to parse
	/// </param>
	/// <summary>
	/// Parses a string as a breakpoint condition.
	/// </summary>
	/// <returns> the parsed condition
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public static global::Adw.BreakpointCondition? Parse(string str) 
	{
		// The UTF-8 buffer is released when the method returns, after the native parse has
		// finished with it.
		using var str_owned = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(str);
		// A string that does not parse gives NULL, which comes back as null.
		var handle = global::Adw.Internal.BreakpointCondition.Parse(str_owned);
		return handle.IsInvalid ? null : new global::Adw.BreakpointCondition(handle);
	}

	/// <summary>
	/// Copies @self.
	/// </summary>
	/// <returns>
	/// the copy of @self
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public global::Adw.BreakpointCondition Copy() 
	{
		// Copy returns a new owned record, independent of this one.
		return new global::Adw.BreakpointCondition(global::Adw.Internal.BreakpointCondition.Copy(Handle));
	}

	/// <summary>
	/// Frees the memory allocated for @self
	/// </summary>
	[global::GObject.VersionAttribute("1.4")]
	public void Free() 
	{
		global::Adw.Internal.BreakpointCondition.Free(Handle);
		Handle.SetHandleAsInvalid();
	}

	/// <summary>
	/// Converts @self to a string.
	/// </summary>
	/// <returns>
	/// the new string
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public override string ToString() 
	{
		// ConvertToString turns the native string returned by the call into a managed string.
		return global::Adw.Internal.BreakpointCondition.ToString(Handle).ConvertToString();
	}

	nint global::GLib.BoxedRecord.GetHandle() => Handle.DangerousGetHandle();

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
	public bool Equals(BreakpointCondition? other)
	{
		if(other is null)
			return false;
		if(this == other)
			return true;
		// Equality compares handles, not condition contents; two parsed copies of the same text
		// are separate records.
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
		return obj is BreakpointCondition o && Equals(o);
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
		return Handle.GetHashCode();
	}
	/// <summary>
	/// Releases the resources used by this <see cref="BreakpointCondition"/>
	/// </summary>
	public void Dispose()
	{
		Handle.Dispose();
	}

}
