namespace Adw;

using System;

/// <summary>
/// Sealed widget wrapper that shows an icon next to a label inside a button.
/// </summary>
[global::GObject.HandleAttribute<global::Adw.Internal.ButtonContentHandle>]
public sealed class ButtonContent : global::Gtk.Widget, global::Gtk.Accessible, global::GObject.NativeObject, global::GObject.GTypeProvider, global::System.IDisposable, global::Gtk.Buildable, global::Gtk.ConstraintTarget, global::GObject.InstanceFactory
{

	public static readonly global::GObject.Property<bool, global::Adw.ButtonContent> CanShrinkPropertyDefinition = new global::GObject.Property<bool, global::Adw.ButtonContent>("can-shrink", "CanShrink");

	public static readonly global::GObject.Property<string, global::Adw.ButtonContent> IconNamePropertyDefinition = new global::GObject.Property<string, global::Adw.ButtonContent>("icon-name", "IconName");

	public static readonly global::GObject.Property<string, global::Adw.ButtonContent> LabelPropertyDefinition = new global::GObject.Property<string, global::Adw.ButtonContent>("label", "Label");

	public static readonly global::GObject.Property<bool, global::Adw.ButtonContent> UseUnderlinePropertyDefinition = new global::GObject.Property<bool, global::Adw.ButtonContent>("use-underline", "UseUnderline");

	/// <summary>
	/// Creates a new `AdwButtonContent`.
	/// </summary>
	/// <returns> the newly created `AdwButtonContent`.
	/// </returns>
	public static global::Adw.ButtonContent New() 
	{
		// Wrapped with ownsHandle false, the same as BreakpointBin.New, because the native widget
		// is created floating.
		return CreateIntern(global::Adw.Internal.ButtonContent.New(), false);
	}

	/// <summary>Constructor for non-Gtk subclasses.</summary>
	public ButtonContent(global::Adw.Internal.ButtonContentHandle handle) : base(handle)
	{
	}

	/// <summary>Constructor for Gtk subclasses.</summary>
	public ButtonContent(params global::GObject.ConstructArgument[] constructArguments) : this(global::Adw.Internal.ButtonContentHandle.Create(constructArguments)) {}




	/// <summary>
	/// Registers the GType for Adw.ButtonContent with the GLib type system.
	/// </summary>
	/// <returns>
	/// The GType value.
	/// </returns>
	public static new global::GObject.Type GetGType()
	{
		return global::Adw.Internal.ButtonContent.GetGType();
	}

	/// <summary>
	/// Static interface hook that builds a ButtonContent from a raw pointer.
	/// </summary>
	static object global::GObject.InstanceFactory.Create(nint handle, bool ownsHandle) => CreateIntern(handle, ownsHandle);

	private static global::Adw.ButtonContent CreateIntern(nint handle, bool ownsHandle)
	{
		return new global::Adw.ButtonContent(new global::Adw.Internal.ButtonContentHandle(handle, ownsHandle));
	}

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
		// The message buffer lives only until Announce returns.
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
		// Owned wrap; a null pointer yields null.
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
		// Nullable wrap: the native side creates the context on demand, but gives none while the
		// widget is being destroyed.
		return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.ATContext>(global::Gtk.Internal.Accessible.GetAtContext((this.Handle.DangerousGetHandle())), true);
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
		// The out values should not be trusted when the call returns false.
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
		// Anything other than a GObject.Object, including null, is sent as a null pointer.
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
		// Null clears the next sibling.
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

		set
		{
			// Set goes through the property definition, while get calls the native function.
			global::Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
		}
	}

	/// <summary>
	/// Gets whether self can shrink.
	/// </summary>
	/// <returns>
	/// whether self can shrink
	/// </returns>
	[global::GObject.VersionAttribute("1.4")]
	public bool GetCanShrink() 
	{
		return global::Adw.Internal.ButtonContent.GetCanShrink((this.Handle.DangerousGetHandle()));
	}

	/// <summary>
	/// Gets the icon name for the button content.
	/// </summary>
	/// <returns>
	/// the icon name
	/// </returns>
	public string GetIconName() 
	{
		// ConvertToString turns the native icon name string into a managed string.
		return global::Adw.Internal.ButtonContent.GetIconName((this.Handle.DangerousGetHandle())).ConvertToString();
	}

	/// <summary>
	/// Gets the text label of self.
	/// </summary>
	/// <returns>
	/// the text label of self
	/// </returns>
	public string GetLabel() 
	{
		return global::Adw.Internal.ButtonContent.GetLabel((this.Handle.DangerousGetHandle())).ConvertToString();
	}

	/// <summary>
	/// Gets underline usage for self.
	/// </summary>
	/// <returns>
	/// whether underlines in the text label are interpreted as mnemonics.
	/// </returns>
	public bool GetUseUnderline() 
	{
		return global::Adw.Internal.ButtonContent.GetUseUnderline((this.Handle.DangerousGetHandle()));
	}

	/// <param name="canShrink">
	/// whether self can shrink
	/// </param>
	/// <summary>
	/// Sets whether self can shrink.
	/// </summary>
	[global::GObject.VersionAttribute("1.4")]
	public void SetCanShrink(bool canShrink) 
	{
		global::Adw.Internal.ButtonContent.SetCanShrink((this.Handle.DangerousGetHandle()), canShrink);
	}

	/// <param name="iconName">
	/// icon name
	/// </param>
	/// <summary>
	/// Sets the icon name for the button content.
	/// </summary>
	public void SetIconName(string iconName) 
	{
		// The name must be non-null, because the non-nullable string handle is used for it.
		using (var native_icon_name_owned = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(iconName))
		{
			global::Adw.Internal.ButtonContent.SetIconName((this.Handle.DangerousGetHandle()), native_icon_name_owned);
		}
	}

	/// <param name="label">
	/// label text
	/// </param>
	/// <summary>
	/// Sets the text label of self.
	/// </summary>
	public void SetLabel(string label) 
	{
		// The label must not be null, for the same reason as the icon name.
		using (var native_label_owned = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(label))
		{
			global::Adw.Internal.ButtonContent.SetLabel((this.Handle.DangerousGetHandle()), native_label_owned);
		}
	}

	/// <param name="useUnderline">
	/// Whether underlines in the text should be interpreted as
	/// mnemonics
	/// </param>
	/// <summary>
	/// Sets underline usage for self.
	/// </summary>
	public void SetUseUnderline(bool useUnderline) 
	{
		global::Adw.Internal.ButtonContent.SetUseUnderline((this.Handle.DangerousGetHandle()), useUnderline);
	}

	/// <summary>
	/// Gets whether self can shrink.
	/// </summary>
	public bool CanShrink
	{
		// CanShrink and UseUnderline call the native accessors directly, while IconName and Label
		// go through property definitions. Both paths reach the same native state.
		get
		{
			return global::Adw.Internal.ButtonContent.GetCanShrink((this.Handle.DangerousGetHandle()));
		}

		set
		{
			global::Adw.Internal.ButtonContent.SetCanShrink((this.Handle.DangerousGetHandle()), value);
		}
	}


	public string IconName
	{
		get
		{
			// Reads the "icon-name" property through GObject, instead of through GetIconName.
			return global::Adw.ButtonContent.IconNamePropertyDefinition.Get(this);
		}

		set
		{
			global::Adw.ButtonContent.IconNamePropertyDefinition.Set(this, value);
		}
	}


	public string Label
	{
		get
		{
			// Reads the "label" property through GObject, instead of through GetLabel.
			return global::Adw.ButtonContent.LabelPropertyDefinition.Get(this);
		}

		set
		{
			global::Adw.ButtonContent.LabelPropertyDefinition.Set(this, value);
		}
	}


	/// <summary>
	/// Gets underline usage for self.
	/// </summary>
	public bool UseUnderline
	{
		get
		{
			return global::Adw.Internal.ButtonContent.GetUseUnderline((this.Handle.DangerousGetHandle()));
		}

		set
		{
			global::Adw.Internal.ButtonContent.SetUseUnderline((this.Handle.DangerousGetHandle()), value);
		}
	}

}
