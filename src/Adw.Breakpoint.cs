namespace Adw;

using System;

/// <summary>
/// Managed wrapper over a native breakpoint object; it is sealed, so instances are only ever built
/// from a handle, either through New or through the InstanceFactory hook.
/// </summary>
[global::GObject.HandleAttribute<global::Adw.Internal.BreakpointHandle>]
public sealed class Breakpoint : global::GObject.Object, global::Gtk.Buildable, global::GObject.NativeObject, global::GObject.GTypeProvider, global::System.IDisposable, global::GObject.InstanceFactory
{

	/// <summary>
	/// Binds the "condition" GObject property. The Condition property below reads and writes
	/// through this definition rather than through GetCondition and SetCondition.
	/// </summary>
	public static readonly global::GObject.Property<global::Adw.BreakpointCondition, global::Adw.Breakpoint> ConditionPropertyDefinition = new global::GObject.Property<global::Adw.BreakpointCondition, global::Adw.Breakpoint>("condition", "Condition");

	/// <summary>
	/// Creates a new `AdwBreakpoint` with the given condition.
	/// </summary>
	/// <param name="condition"> conditions for breakpoint.
	/// </param>
	/// <returns> the new created `AdwBreakpoint`
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public static global::Adw.Breakpoint New(global::Adw.BreakpointCondition condition) 
	{
		// The condition is passed as an unowned copy because the native constructor takes
		// ownership of it, while the caller's wrapper keeps its own handle. The result is wrapped
		// as owned (true) since New returns a fresh reference.
		return CreateIntern(global::Adw.Internal.Breakpoint.New(condition.Handle.UnownedCopy()), true);
	}

	/// <summary>Constructor for non-Gtk subclasses.</summary>
	public Breakpoint(global::Adw.Internal.BreakpointHandle handle) : base(handle)
	{
	}

	/// <summary>Constructor for Gtk subclasses.</summary>
	public Breakpoint(params global::GObject.ConstructArgument[] constructArguments) : this(global::Adw.Internal.BreakpointHandle.Create(constructArguments)) {}



	/// <summary>
	/// Each add or remove goes to ApplySignal, keyed on this instance and the delegate. Removing a
	/// delegate that was never added goes through the same Disconnect path.
	/// </summary>
	public event global::GObject.SignalHandler<global::Adw.Breakpoint> OnApply
	{
		add
		{
			global::Adw.Breakpoint.ApplySignal.Connect(this, value);
		}

		remove
		{
			global::Adw.Breakpoint.ApplySignal.Disconnect(this, value);
		}
	}


	public global::Adw.BreakpointCondition Condition
	{
		get
		{
			return global::Adw.Breakpoint.ConditionPropertyDefinition.Get(this);
		}

		set
		{
			global::Adw.Breakpoint.ConditionPropertyDefinition.Set(this, value);
		}
	}

	/// <summary>
	/// Registers the GType for Adw.Breakpoint with the GLib type system.
	/// </summary>
	/// <returns>
	/// The GType value.
	/// </returns>
	public static new global::GObject.Type GetGType()
	{
		return global::Adw.Internal.Breakpoint.GetGType();
	}

	/// <summary>
	/// Static interface hook used by the wrapping layer to build a Breakpoint from a raw pointer
	/// without reflection.
	/// </summary>
	static object global::GObject.InstanceFactory.Create(nint handle, bool ownsHandle) => CreateIntern(handle, ownsHandle);

	/// <summary>
	/// Every managed construction path ends here. ownsHandle decides whether disposing the wrapper
	/// releases a native reference.
	/// </summary>
	private static global::Adw.Breakpoint CreateIntern(nint handle, bool ownsHandle)
	{
		return new global::Adw.Breakpoint(new global::Adw.Internal.BreakpointHandle(handle, ownsHandle));
	}

	/// <summary>
	/// Gets the buildable ID of @buildable
	/// </summary>
	/// <returns>
	/// The ID of @buildable
	/// </returns>
	public string GetBuildableId() 
	{
		return global::Gtk.Internal.Buildable.GetBuildableId((this.Handle.DangerousGetHandle())).ConvertToString();
	}

	/// <param name="object">
	/// an object that should be updated
	/// </param>
	/// <param name="property">
	/// the name of the property to update
	/// </param>
	/// <param name="value">
	/// the new value of `property`
	/// </param>
	[global::GObject.VersionAttribute("1.4")]
	public void AddSetter(global::GObject.Object @object, string property, global::GObject.Value value) 
	{
		// The UTF-8 copy of the property name lives only for the using block, so it is disposed as
		// soon as the native call returns.
		using (var native_property_owned = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(property))
		{
			// A null value is sent as the null handle instead of raising, so the native side
			// decides how to treat a missing value.
			global::Adw.Internal.Breakpoint.AddSetter((this.Handle.DangerousGetHandle()), (@object.Handle.DangerousGetHandle()), native_property_owned, value?.Handle ?? global::GObject.Internal.ValueUnownedHandle.NullHandle);
		}
	}

	/// <param name="firstObject">
	/// first object whose property should be updated
	/// </param>
	/// <param name="firstProperty">
	/// name of the first property to update
	/// </param>
	/// <param name="args">
	/// pairs object-property value ending with %NULL
	/// </param>
	[global::GObject.VersionAttribute("1.4")]
	public void AddSettersValist(global::GObject.Object firstObject, string firstProperty, nint args) 
	{
		// Only the first property name is marshalled here. The rest of the pairs arrive already
		// native through args, which must end with NULL.
		using (var native_first_property_owned = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(firstProperty))
		{
			global::Adw.Internal.Breakpoint.AddSettersValist((this.Handle.DangerousGetHandle()), (firstObject.Handle.DangerousGetHandle()), native_first_property_owned, args);
		}
	}

	/// <summary>
	/// Gets the condition for this breakpoint.
	/// </summary>
	/// <returns>
	/// the condition for this breakpoint
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public unsafe global::Adw.BreakpointCondition? GetCondition() 
	{
		// The native getter does not hand over ownership, so the result is copied before it is
		// wrapped.
		var retnNative = global::Adw.Internal.Breakpoint.GetCondition((this.Handle.DangerousGetHandle()));
		// An invalid handle becomes null, so callers must handle a breakpoint that has no
		// condition.
		global::Adw.BreakpointCondition? retn = retnNative.IsInvalid ? null : new global::Adw.BreakpointCondition(retnNative.OwnedCopy());

		return retn;
	}

	/// <param name="condition">
	/// condition to be set
	/// </param>
	/// <summary>
	/// Sets the condition for this breakpoint.
	/// </summary>
	[global::GObject.VersionAttribute("1.4")]
	public void SetCondition(global::Adw.BreakpointCondition? condition) 
	{
		// Passing null clears the condition by sending the null handle.
		global::Adw.Internal.Breakpoint.SetCondition((this.Handle.DangerousGetHandle()), condition?.Handle ?? (global::Adw.Internal.BreakpointConditionHandle) global::Adw.Internal.BreakpointConditionUnownedHandle.NullHandle);
	}

	public event global::GObject.SignalHandler<global::Adw.Breakpoint> OnUnapply
	{
		add
		{
			global::Adw.Breakpoint.UnapplySignal.Connect(this, value);
		}

		remove
		{
			global::Adw.Breakpoint.UnapplySignal.Disconnect(this, value);
		}
	}


	/// <summary>
	/// Signal names must match the native "apply" and "unapply" signals exactly, since Connect
	/// looks them up by name.
	/// </summary>
	public static readonly global::GObject.Signal<global::Adw.Breakpoint> ApplySignal = new global::GObject.Signal<global::Adw.Breakpoint>("apply", "OnApply");

	public static readonly global::GObject.Signal<global::Adw.Breakpoint> UnapplySignal = new global::GObject.Signal<global::Adw.Breakpoint>("unapply", "OnUnapply");
}
