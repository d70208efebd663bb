namespace Adw;

using System;

/// <summary>
/// Widget wrapper that holds one child and a set of breakpoints. It is not sealed, so subclasses go
/// through the ConstructArgument constructor.
/// </summary>
[global::GObject.HandleAttribute<global::Adw.Internal.BreakpointBinHandle>]
public class BreakpointBin : global::Gtk.Widget, global::Gtk.Accessible, global::GObject.NativeObject, global::GObject.GTypeProvider, global::System.IDisposable, global::Gtk.Buildable, global::Gtk.ConstraintTarget, global::GObject.InstanceFactory
{

	public static readonly global::GObject.Property<global::Gtk.Widget, global::Adw.BreakpointBin> ChildPropertyDefinition = new global::GObject.Property<global::Gtk.Widget, global::Adw.BreakpointBin>("child", "Child");

	public static readonly global::GObject.Property<global::Adw.Breakpoint, global::Adw.BreakpointBin> CurrentBreakpointPropertyDefinition = new global::GObject.Property<global::Adw.Breakpoint, global::Adw.BreakpointBin>("current-breakpoint", "CurrentBreakpoint");

	/// <summary>
	/// Creates a new `AdwBreakpointBin`.
	/// </summary>
	/// <returns> the newly created `AdwBreakpointBin`.
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public static global::Adw.BreakpointBin New() 
	{
		// Wrapped with ownsHandle false, unlike Breakpoint.New, because the native widget is
		// created floating and the wrapper does not take that reference as its own.
		return CreateIntern(global::Adw.Internal.BreakpointBin.New(), false);
	}

	/// <summary>Constructor for non-Gtk subclasses.</summary>
	public BreakpointBin(global::Adw.Internal.BreakpointBinHandle handle) : base(handle)
	{
	}

	/// <summary>Constructor for Gtk subclasses.</summary>
	public BreakpointBin(params global::GObject.ConstructArgument[] constructArguments) : this(global::Adw.Internal.BreakpointBinHandle.For<global::Adw.BreakpointBin>(constructArguments)) {}




	/// <param name="message">
	/// the announcement to send
	/// </param>
	/// <param name="priority">
	/// the priority of the announcement
	/// </param>
	/// <summary>
	/// Queues an accessibility announcement for the widget.
	/// </summary>
	[global::GObject.VersionAttribute("4.14")]
	public void Announce(string message, global::Gtk.AccessibleAnnouncementPriority priority) 
	{
		using (var native_message_owned = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message))
		{
			global::Gtk.Internal.Accessible.Announce((this.Handle.DangerousGetHandle()), native_message_owned, priority);
		}
	}

	/// <summary>
	/// Retrieves the accessible parent for an accessible object.
	/// 
	/// This function returns `NULL` if @self does not have an accessible
	/// parent, i.e. if [method@Gtk.Accessible.set_accessible_parent] has
	/// not been called.
	/// </summary>
	/// <returns>
	/// the accessible parent.
	/// </returns>
	[global::GObject.VersionAttribute("4.10")]
	public global::Gtk.Accessible? GetAccessibleParent() 
	{
		// Wrapped as owned (true) because this getter returns a new reference. A null pointer
		// yields null.
		return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(global::Gtk.Internal.Accessible.GetAccessibleParent((this.Handle.DangerousGetHandle())), true);
	}

	/// <summary>
	/// Retrieves the `GtkAccessibleRole` for the given `GtkAccessible`.
	/// 
	/// The accessible role cannot be `GTK_ACCESSIBLE_ROLE_NONE`.
	/// </summary>
	/// <returns>
	/// the accessible role; `GTK_ACCESSIBLE_ROLE_WIDGET` should be
	/// returned as a fallback.
	/// </returns>
	public global::Gtk.AccessibleRole GetAccessibleRole() 
	{
		return global::Gtk.Internal.Accessible.GetAccessibleRole((this.Handle.DangerousGetHandle()));
	}

	/// <summary>
	/// Retrieve the accessible's assistive technology context.
	/// 
	/// If needed, this function will create the context.
	/// </summary>
	/// <returns>
	/// the `GtkATContext`
	/// </returns>
	[global::GObject.VersionAttribute("4.10")]
	public global::Gtk.ATContext? GetAtContext() 
	{
		// WrapHandle, not WrapNullableHandle, is used because the native call creates the context
		// when needed instead of returning nothing.
		return global::GObject.Internal.InstanceWrapper.WrapHandle<global::Gtk.ATContext>(global::Gtk.Internal.Accessible.GetAtContext((this.Handle.DangerousGetHandle())), true);
	}

	/// <param name="x">
	/// the X coordinate
	/// </param>
	/// <param name="y">
	/// the Y coordinate
	/// </param>
	/// <param name="width">
	/// the width
	/// </param>
	/// <param name="height">
	/// the height
	/// </param>
	/// <summary>
	/// Retrieves the accessible's location and size.
	/// </summary>
	/// <returns>
	/// true if the accessible is visible and does have a size,
	/// false otherwise
	/// </returns>
	[global::GObject.VersionAttribute("4.10")]
	public bool GetBounds(out int x, out int y, out int width, out int height) 
	{
		// The out parameters are filled by the native call even when it returns false, so callers
		// should check the result before using them.
		var retnNative = global::Gtk.Internal.Accessible.GetBounds((this.Handle.DangerousGetHandle()), out x, out y, out width, out height);

		return retnNative;
	}

	/// <summary>
	/// Retrieves the first accessible child of an accessible object.
	/// 
	/// Note that any accessible object can be the child of multiple parent
	/// accessible objects, especially in the case of composite widgets.
	/// </summary>
	/// <returns>
	/// the first accessible child
	/// </returns>
	[global::GObject.VersionAttribute("4.10")]
	public global::Gtk.Accessible? GetFirstAccessibleChild() 
	{
		return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(global::Gtk.Internal.Accessible.GetFirstAccessibleChild((this.Handle.DangerousGetHandle())), true);
	}

	/// <summary>
	/// Retrieves the next accessible sibling of an accessible object.
	/// </summary>
	/// <returns>
	/// the next accessible sibling of
	/// an accessible object.
	/// </returns>
	[global::GObject.VersionAttribute("4.10")]
	public global::Gtk.Accessible? GetNextAccessibleSibling() 
	{
		return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(global::Gtk.Internal.Accessible.GetNextAccessibleSibling((this.Handle.DangerousGetHandle())), true);
	}

	/// <param name="state">
	/// a platform state
	/// </param>
	/// <summary>
	/// Query a platform state, such as focus.
	/// 
	/// This is a feature more strongly geared towards debugging and
	/// automated UI testing. This function allows such tools to
	/// inspect the actual platform state instead of an application's
	/// synthetic state containing only the states and properties that
	/// GTK exposes via its accessible API.
	/// </summary>
	/// <returns>
	/// whether the given state is set
	/// </returns>
	[global::GObject.VersionAttribute("4.10")]
	public bool GetPlatformState(global::Gtk.AccessiblePlatformState state) 
	{
		var retnNative = global::Gtk.Internal.Accessible.GetPlatformState((this.Handle.DangerousGetHandle()), state);

		return retnNative;
	}

	/// <param name="property">
	/// the accessible property
	/// </param>
	/// <summary>
	/// Resets the accessible property to its default value.
	/// </summary>
	public void ResetProperty(global::Gtk.AccessibleProperty property) 
	{
		global::Gtk.Internal.Accessible.ResetProperty((this.Handle.DangerousGetHandle()), property);
	}

	/// <param name="relation">
	/// the accessible relation
	/// </param>
	/// <summary>
	/// Resets the accessible relation to its default value.
	/// </summary>
	public void ResetRelation(global::Gtk.AccessibleRelation relation) 
	{
		global::Gtk.Internal.Accessible.ResetRelation((this.Handle.DangerousGetHandle()), relation);
	}

	/// <param name="state">
	/// the accessible state
	/// </param>
	/// <summary>
	/// Resets the accessible state to its default value.
	/// </summary>
	public void ResetState(global::Gtk.AccessibleState state) 
	{
		global::Gtk.Internal.Accessible.ResetState((this.Handle.DangerousGetHandle()), state);
	}

	/// <param name="parent">
	/// the parent accessible object
	/// </param>
	/// <param name="nextSibling">
	/// the sibling accessible object after this one, or `NULL`
	/// </param>
	/// <summary>
	/// Sets the parent and sibling of an accessible object.
	/// 
	/// This function is meant to be used by accessible implementations that are
	/// not part of the widget hierarchy, and but act as a logical bridge between
	/// widgets. For instance, if a widget creates an object that holds metadata
	/// for each child, and you want that object to implement the `GtkAccessible`
	/// interface, you will use this function to ensure that the parent of each
	/// child widget is the metadata object, and the parent of each metadata
	/// object is the container widget.
	/// </summary>
	[global::GObject.VersionAttribute("4.10")]
	public void SetAccessibleParent(global::Gtk.Accessible? parent, global::Gtk.Accessible? nextSibling) 
	{
		// Accessibles that are not GObject.Object instances, like null, are sent as a null
		// pointer.
		global::Gtk.Internal.Accessible.SetAccessibleParent((this.Handle.DangerousGetHandle()), (((object?) parent) as global::GObject.Object)?.Handle.DangerousGetHandle() ?? global::System.IntPtr.Zero, (((object?) nextSibling) as global::GObject.Object)?.Handle.DangerousGetHandle() ?? global::System.IntPtr.Zero);
	}

	/// <param name="newSibling">
	/// the new next accessible sibling to set
	/// </param>
	/// <summary>
	/// Updates the next accessible sibling.
	/// 
	/// That might be useful when a new child of a custom `GtkAccessible`
	/// is created, and it needs to be linked to a previous child.
	/// </summary>
	[global::GObject.VersionAttribute("4.10")]
	public void UpdateNextAccessibleSibling(global::Gtk.Accessible? newSibling) 
	{
		// A null sibling is sent as a null pointer.
		global::Gtk.Internal.Accessible.UpdateNextAccessibleSibling((this.Handle.DangerousGetHandle()), (((object?) newSibling) as global::GObject.Object)?.Handle.DangerousGetHandle() ?? global::System.IntPtr.Zero);
	}

	/// <param name="state">
	/// a platform state
	/// </param>
	/// <summary>
	/// Updates the given @state.
	/// 
	/// You should call this function after updating a platform state, to
	/// maintain consistency between what GTK exposes via `GtkAccessible` API and
	/// what is reflected by the platform.
	/// 
	/// This is a feature more strongly geared towards debugging and
	/// automated UI testing.
	/// </summary>
	[global::GObject.VersionAttribute("4.18")]
	public void UpdatePlatformState(global::Gtk.AccessiblePlatformState state) 
	{
		global::Gtk.Internal.Accessible.UpdatePlatformState((this.Handle.DangerousGetHandle()), state);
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

	/// <summary>
	/// Gets the accessible role of an accessible object.
	/// </summary>
	public new global::Gtk.AccessibleRole AccessibleRole
	{
		get
		{
			return global::Gtk.Internal.Accessible.GetAccessibleRole((this.Handle.DangerousGetHandle()));
		}

		// Writes go through the property definition, while reads call the native getter directly.
		// The two paths should agree.
		set
		{
			global::Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
		}
	}

	/// <param name="breakpoint">
	/// `AdwBreakpoint` to add for @self
	/// </param>
	/// <summary>
	/// Adds `AdwBreakpoint` to @self's possible breakpoints.
	/// </summary>
	[global::GObject.VersionAttribute("1.4")]
	public void AddBreakpoint(global::Adw.Breakpoint breakpoint) 
	{
		// An extra reference is taken before adding, because the native add takes over one
		// reference. Without it, disposing the managed Breakpoint would free an object the bin
		// still uses.
		global::GObject.Internal.Object.Ref((breakpoint.Handle.DangerousGetHandle()));
		global::Adw.Internal.BreakpointBin.AddBreakpoint((this.Handle.DangerousGetHandle()), (breakpoint.Handle.DangerousGetHandle()));
	}

	/// <summary>
	/// Gets the child widget of @self.
	/// </summary>
	/// <returns>
	/// the child widget of @self
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public unsafe global::Gtk.Widget? GetChild() 
	{
		var retnNative = global::Adw.Internal.BreakpointBin.GetChild((this.Handle.DangerousGetHandle()));
		// Wrapped without ownership because the bin keeps its child. A null pointer yields null.
		global::Gtk.Widget? retn = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.Widget>(retnNative, false);
		return retn;
	}

	/// <summary>
	/// Gets `@self’s current breakpoint.
	/// </summary>
	/// <returns>
	/// `@self's current breakpoint
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public unsafe global::Adw.Breakpoint? GetCurrentBreakpoint() 
	{
		var retnNative = global::Adw.Internal.BreakpointBin.GetCurrentBreakpoint((this.Handle.DangerousGetHandle()));
		// The current breakpoint is borrowed, not owned, and is null when no breakpoint applies.
		global::Adw.Breakpoint? retn = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Adw.Breakpoint>(retnNative, false);
		return retn;
	}

	/// <param name="breakpoint">
	/// `AdwBreakpoint` to remove from `@self’s possible breakpoints
	/// </param>
	/// <summary>
	/// Removes `AdwBreakpoint` from @self's possible breakpoints.
	/// </summary>
	[global::GObject.VersionAttribute("1.5")]
	public void RemoveBreakpoint(global::Adw.Breakpoint breakpoint) 
	{
		// No matching unref here; the native remove drops the reference the bin took over in
		// AddBreakpoint.
		global::Adw.Internal.BreakpointBin.RemoveBreakpoint((this.Handle.DangerousGetHandle()), (breakpoint.Handle.DangerousGetHandle()));
	}

	/// <param name="child">
	/// child widget to set
	/// </param>
	/// <summary>
	/// Sets the child widget of @self.
	/// </summary>
	[global::GObject.VersionAttribute("1.4")]
	public void SetChild(global::Gtk.Widget? child) 
	{
		// A null child is sent as a null pointer, which clears the child.
		global::Adw.Internal.BreakpointBin.SetChild((this.Handle.DangerousGetHandle()), child != null ? child.Handle.DangerousGetHandle() : global::System.IntPtr.Zero);
	}

	public global::Gtk.Widget Child
	{
		get
		{
			return global::Adw.BreakpointBin.ChildPropertyDefinition.Get(this);
		}

		set
		{
			global::Adw.BreakpointBin.ChildPropertyDefinition.Set(this, value);
		}
	}

	/// <summary>
	/// Read-only; the bin picks its active breakpoint itself, so there is no setter.
	/// </summary>
	public global::Adw.Breakpoint CurrentBreakpoint
	{
		get
		{
			return global::Adw.BreakpointBin.CurrentBreakpointPropertyDefinition.Get(this);
		}
	}

	/// <summary>
	/// Registers the GType for Adw.BreakpointBin with the GLib type system.
	/// </summary>
	/// <returns>
	/// The GType value.
	/// </returns>
	public static new global::GObject.Type GetGType()
	{
		return global::Adw.Internal.BreakpointBin.GetGType();
	}

	/// <summary>
	/// Static interface hook that builds a BreakpointBin from a raw pointer.
	/// </summary>
	static object global::GObject.InstanceFactory.Create(nint handle, bool ownsHandle) => CreateIntern(handle, ownsHandle);

	private static global::Adw.BreakpointBin CreateIntern(nint handle, bool ownsHandle)
	{
		return new global::Adw.BreakpointBin(new global::Adw.Internal.BreakpointBinHandle(handle, ownsHandle));
	}
}
