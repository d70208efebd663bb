/*
 * Wraps a native libadwaita combo row so managed code can create it, look it up from a native
 * pointer, and read or change its model, factories, search and selection. Every creation path ends
 * with a native pointer placed in a ComboRowHandle and a toggle reference registered with the
 * binding's instance cache. Newly created objects then have their floating reference sunk and
 * released, while pointers wrapped from existing objects skip that step. Each instance method
 * passes the raw handle to a native call and converts its result back into a managed type.
 * ComboRowClass wraps the class struct by handle, and Constants holds the library's build-time
 * values.
 */
namespace Adw
{
	using System;
	
	/// <summary>
	/// <para>
	/// A <c>AdwActionRow</c> combining row with a <c>GtkDropDown</c>.
	/// </para>
	/// </summary>
	[global::GObject.HandleAttribute<global::Adw.Internal.ComboRowHandle>]
	public partial class ComboRow : global::Adw.ActionRow, global::Gtk.Accessible, global::GObject.NativeObject, global::GObject.GTypeProvider, global::System.IDisposable, global::Gtk.Actionable, global::Gtk.Buildable, global::Gtk.ConstraintTarget, global::GObject.InstanceFactory
	{
		/// <summary>
		/// Used internally by the binding to create a managed instance for an existing unmanaged instance.
		/// </summary>
		protected internal ComboRow(Adw.Internal.ComboRowHandle handle) : base(handle) { }

		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1133:Deprecated code should be removed", Justification = "Not created by generator.")]
		[global::System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
		public ComboRow(params global::GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments)) {}

		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		/// <param name = "data">
		/// Used to pass additional data and code from a public contructor to a protected constructor.
		/// </param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S1133:Deprecated code should be removed", Justification = "Not created by generator.")]
		[global::System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
		protected ComboRow(global::GObject.CreationData data) : base(data) {}

		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		public static new global::Adw.ComboRow NewWithProperties(global::GObject.ConstructArgument[] constructArguments)
		{
			// Creates a native object of this class's GType from the given construct arguments, so
			// each argument must name a property this type knows. The new pointer then goes
			// through CreateInstance, which gives it the same reference handling as New.
			return CreateInstance(global::GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments));
		}

		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		/// <param name = "ptr">
		/// Pointer to an unmanaged object.
		/// </param>
		/// <param name = "ownsHandle">
		/// Whether the constructed instance should own its memory.
		/// </param>
		public static new global::Adw.ComboRow NewFromPointer(nint ptr, bool ownsHandle) => global::GObject.Internal.InstanceWrapper.WrapHandle<global::Adw.ComboRow>(ptr, ownsHandle);

		/// <summary>
		/// Constructs a new instance for the corresponding native type.
		/// </summary>
		public static global::Adw.ComboRow New()
		{
			// Calls the native constructor with no arguments and then follows the same
			// CreateInstance path as NewWithProperties. The row therefore starts with the
			// library's default model, factories and selection.
			var result = CreateInstance(global::Adw.Internal.ComboRow.New());
			return result;
		}

		/// <summary>
		/// Shared end step for both public constructors, so a maintainer changing reference
		/// handling only needs to change it here. It must only receive pointers that were just
		/// created, because the RefSink and Unref pair below assumes a newly created object.
		/// </summary>
		private static global::Adw.ComboRow CreateInstance(nint ptr)
		{
			var result = new global::Adw.ComboRow(new global::Adw.Internal.ComboRowHandle(ptr));
			// Registers the wrapper with the instance cache through a toggle reference before the
			// reference counts are changed below. The pointer is therefore already tracked when
			// RefSink runs.
			global::GObject.Internal.InstanceCache.AddToggleRef(result);

			// g_object_new returns with a floating ref. We are taking ownership of
			// this object and it's floating ref. RefSink adds a regular ref to
			// ensure the returned instance has a regular ref. It also clears the
			// floating ref.
			// Unref decrements our regular ref, leaving only the floating ref.
			// The floating ref will be cleared when the instance is added to a
			// container (e.g. TopLevelWindow) or when a binding takes ownership of the
			// instance (e.g. via property assignment or an explicit call to
			// AddOnPropertyChanged).
			global::GObject.Internal.Object.RefSink(ptr);
			global::GObject.Internal.Object.Unref(ptr);
			// The caller receives the wrapper after the sink-and-release step has left the object
			// with the counts described above.
			return result;
		}
		/// <summary>
		/// Serves the obsolete params constructor. The native object is created at once, but the
		/// toggle-ref and sink steps are packed into a Setup delegate. That delegate takes the
		/// managed object as its argument, so it can only run once the wrapper exists, unlike
		/// CreateInstance, which builds the wrapper itself.
		/// </summary>
		private static global::GObject.CreationData CreateLegacy(global::GObject.ConstructArgument[] arguments)
		{
			// Uses the same GType and NewWithProperties call as the public factory, so both paths
			// accept the same construct arguments.
			var handle = new global::Adw.Internal.ComboRowHandle(global::GObject.Internal.Object.NewWithProperties(
				GetGType(),
				arguments));

			return new global::GObject.CreationData()
			{
				Handle = handle,
				Setup = (obj) =>
				{
					// Repeats the toggle-ref registration from CreateInstance, now on the finished
					// wrapper passed in as obj, in the same order before RefSink.
					global::GObject.Internal.InstanceCache.AddToggleRef(obj);

					// g_object_new returns with a floating ref. We are taking ownership of
					// this object and it's floating ref. RefSink adds a regular ref to
					// ensure the returned instance has a regular ref. It also clears the
					// floating ref.
					// Unref decrements our regular ref, leaving only the floating ref.
					// The floating ref will be cleared when the instance is added to a
					// container (e.g. TopLevelWindow) or when a binding takes ownership of the
					// instance (e.g. via property assignment or an explicit call to
					// AddOnPropertyChanged).
					var ptr = obj.Handle.DangerousGetHandle();
					global::GObject.Internal.Object.RefSink(ptr);
					global::GObject.Internal.Object.Unref(ptr);
				}
			};
		}
		/// <summary>
		/// Gets the underlying <c>GType</c> for the object.
		/// </summary>
		public static new global::GObject.Type GetGType() => (global::GObject.Type)global::Adw.Internal.ComboRow.GetGType();
		/// <summary>
		/// Used when the binding needs a wrapper for a pointer it did not just create. The wrapper
		/// is built and registered in the cache, but unlike CreateInstance there is no RefSink or
		/// Unref, so the existing reference counts are left as they are.
		/// </summary>
		static object global::GObject.InstanceFactory.Create(global::System.IntPtr ptr, bool owned)
		{
			var result = new global::Adw.ComboRow(new global::Adw.Internal.ComboRowHandle(ptr));
			global::GObject.Internal.InstanceCache.AddToggleRef(result);
			return result;
		}

		#region ComboRow : Gtk.Accessible interface methods
		/// <summary>Requests the user&apos;s screen reader to announce the given message.</summary>
		/// <remarks>
		/// This kind of notification is useful for messages that
		/// either have only a visual representation or that are not
		/// exposed visually at all, e.g. alerts.
		/// 
		/// This function is unlikely to be useful for messages that are
		/// exposed visually, e.g. as a toast, or a revealer.
		/// </remarks>
		/// <param name = "message">message to send</param>
		/// <param name = "priority">the priority of the announcement</param>
		[VersionAttribute("4.14")]
		public void Announce(string message, global::Gtk.AccessibleAnnouncementPriority priority)
		{
			// Marshals the message into a UTF-8 owned handle. The using declaration disposes it
			// when the method returns, which is after the native call has used it.
			using var messageOwnedHandle = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
			global::Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageOwnedHandle, priority);
		}

		/// <summary>The accessible id.</summary>
		/// <returns>the accessible id</returns>
		[VersionAttribute("4.22")]
		public string GetAccessibleId()
		{
			// The native string handle is turned into a managed string by ConvertToString.
			return global::Gtk.Internal.Accessible.GetAccessibleId(Handle.DangerousGetHandle()).ConvertToString();
		}

		/// <summary>Retrieves the accessible parent for an accessible object.</summary>
		/// <remarks>This function returns <c>null</c> if the accessible does not have a parent.</remarks>
		/// <returns>the accessible parent of the accessible, or <c>null</c></returns>
		[VersionAttribute("4.10")]
		public global::Gtk.Accessible GetAccessibleParent()
		{
			// The native parent is wrapped as an AccessibleHelper because only the interface is
			// known. The nullable wrap returns null when there is no parent, and the true flag
			// gives the wrapper ownership of the returned reference.
			return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(global::Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), true);
		}

		/// <summary>Retrieves the <c>GtkAccessibleRole</c> of the given accessible.</summary>
		/// <remarks>This function is meant to be used by <c>GtkAccessible</c> implementations that are not part of GTK.</remarks>
		/// <returns>the accessible role</returns>
		public global::Gtk.AccessibleRole GetAccessibleRole()
		{
			// The native call returns the raw enum value, which is returned straight as the managed
			// AccessibleRole with no range check.
			return global::Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
		}

		/// <summary>Retrieves the <c>GtkATContext</c> for an accessible object.</summary>
		/// <returns>the accessible context, or <c>null</c></returns>
		[VersionAttribute("4.10")]
		public global::Gtk.ATContext GetAtContext()
		{
			// Unlike the sibling getters, this uses the non-nullable WrapHandle, and the true flag
			// makes the wrapper own the returned reference.
			return global::GObject.Internal.InstanceWrapper.WrapHandle<global::Gtk.ATContext>(global::Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), true);
		}

		/// <summary>Queries the coordinates and dimensions of this accessible</summary>
		/// <remarks>This functionality can be override by <c>GtkAccessible</c> implementations, e.g. when rendering parts of the user interface in a <c>GtkGLArea</c>.</remarks>
		/// <param name = "x">coordinate of the origin of the rectangle</param>
		/// <param name = "y">coordinate of the origin of the rectangle</param>
		/// <param name = "width">width of the rectangle</param>
		/// <param name = "height">height of the rectangle</param>
		/// <returns><c>true</c> if the bounds are set, and <c>false</c> otherwise</returns>
		[VersionAttribute("4.10")]
		public bool GetBounds(out int x, out int y, out int width, out int height)
		{
			// The four out parameters are filled by the native call. Their values are only
			// meaningful when the returned flag is true.
			return global::Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
		}

		/// <summary>Retrieves the accessible object that is the first child of the given accessible.</summary>
		/// <remarks>This function returns null if there are no child accessibles.</remarks>
		/// <returns>the accessible for the first child, if any</returns>
		[VersionAttribute("4.10")]
		public global::Gtk.Accessible GetFirstAccessibleChild()
		{
			// Same pattern as GetAccessibleParent: null when there is no first child, and the
			// returned reference is owned by the wrapper.
			return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(global::Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), true);
		}

		/// <summary>
		/// <para>
		/// Retrieves the accessible object that is the next sibbling of the
		/// given accessible object in the accessible parents children list.
		/// </para>
		/// <para>
		/// This function returns %NULL if there are no further siblings.
		/// </para>
		/// </summary>
		/// <returns>the accessible, if any</returns>
		[VersionAttribute("4.10")]
		public global::Gtk.Accessible GetNextAccessibleSibling()
		{
			// Returns null once the last sibling has been reached, so a loop over children can
			// stop on null.
			return global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.AccessibleHelper>(global::Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), true);
		}

		/// <summary>
		/// <para>
		/// Retrieves the platform state with @state.
		/// </para>
		/// <para>
		/// See <c>GtkAccessiblePlatformState</c>.
		/// </para>
		/// </summary>
		/// <remarks>This function can be used by <c>GtkAccessible</c> implementations that are not part of GTK.</remarks>
		/// <param name = "state">a platform state</param>
		/// <returns>the value of the platform state</returns>
		[VersionAttribute("4.10")]
		public bool GetPlatformState(global::Gtk.AccessiblePlatformState state)
		{
			// The native result is returned as bool for the given platform state.
			return global::Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
		}

		/// <summary>Resets the accessible <paramref name="property" /> of the accessible to its default value.</summary>
		/// <remarks>This function should be used by <c>GtkAccessible</c> implementations.</remarks>
		/// <param name = "property">the accessible property</param>
		public void ResetProperty(global::Gtk.AccessibleProperty property)
		{
			// Passes the property enum straight through, and the native side restores that
			// property's default.
			global::Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
		}

		/// <summary>Resets the accessible <paramref name="relation" /> of the accessible to its default value.</summary>
		/// <remarks>Calling this function for a <paramref name="relation" /> that does not exist should be a no-op.</remarks>
		/// <param name = "relation">the accessible relation</param>
		public void ResetRelation(global::Gtk.AccessibleRelation relation)
		{
			global::Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
		}

		/// <summary>Resets the accessible <paramref name="state" /> of the accessible to its default value.</summary>
		/// <param name = "state">the accessible state</param>
		public void ResetState(global::Gtk.AccessibleState state)
		{
			global::Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
		}

		/// <summary>Sets the accesssible parent.</summary>
		/// <remarks>This function should be used by <c>GtkAccessible</c> implementations that need to reparent themselves.</remarks>
		/// <param name = "parent">the parent accessible</param>
		/// <param name = "nextSibling">the sibling accessible after this one</param>
		[VersionAttribute("4.10")]
		public void SetAccessibleParent(global::Gtk.Accessible parent, global::Gtk.Accessible nextSibling)
		{
			// Either argument may be null, and null is sent as a zero pointer. A non-null argument
			// is cast to GObject.Object to reach its handle, so an Accessible that is not a
			// GObject.Object makes the cast throw.
			global::Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parent == null ? IntPtr.Zero : ((global::GObject.Object) parent).Handle.DangerousGetHandle(), nextSibling == null ? IntPtr.Zero : ((global::GObject.Object) nextSibling).Handle.DangerousGetHandle());
		}

		/// <summary>Updates the next accessible sibling.</summary>
		/// <param name = "newSibling">the new next accessible sibling to set</param>
		[VersionAttribute("4.10")]
		public void UpdateNextAccessibleSibling(global::Gtk.Accessible newSibling)
		{
			// Same null-to-zero mapping and GObject.Object cast as SetAccessibleParent, applied to
			// the single new sibling.
			global::Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSibling == null ? IntPtr.Zero : ((global::GObject.Object) newSibling).Handle.DangerousGetHandle());
		}

		/// <summary>Updates the platform state <paramref name="state" /> of the accessible.</summary>
		/// <remarks>This function should be used by <c>GtkAccessible</c> implementations.</remarks>
		/// <param name = "state">the accessible platform state</param>
		[VersionAttribute("4.18")]
		public void UpdatePlatformState(global::Gtk.AccessiblePlatformState state)
		{
			// Forwards the platform state directly. The native side decides what changes.
			global::Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
		}
		#endregion

		#region ComboRow : Gtk.Actionable interface methods
		/// <summary>Gets the current action name.</summary>
		/// <returns>the action name</returns>
		public string GetActionName()
		{
			// The native action-name string handle is converted to a managed string.
			return global::Gtk.Internal.Actionable.GetActionName(Handle.DangerousGetHandle()).ConvertToString();
		}
		
		/// <summary>Gets the current target value.</summary>
		/// <returns>the current target value</returns>
		public global::GLib.Variant GetActionTargetValue()
		{
			// Fetches the target as a handle. An invalid handle means no target is set.
			var target_ptr = global::Gtk.Internal.Actionable.GetActionTargetValue(Handle.DangerousGetHandle());
			if (!target_ptr.IsInvalid) {
				// The Variant is built from OwnedCopy() of the handle rather than from the
				// returned handle itself.
				return new GLib.Variant(target_ptr.OwnedCopy());
			}
			// Reached only when no target value is set, so callers must handle null.
			return null;
		}

		/// <summary>Specifies the name of the action with which this widget should be associated.</summary>
		/// <param name = "actionName">an action name, or <c>null</c> to unset</param>
		public void SetActionName(string actionName)
		{
			// Uses the nullable string handle, so passing null is allowed and unsets the action
			// name.
			using var actionNameOwnedHandle = global::GLib.Internal.NullableUtf8StringOwnedHandle.Create(actionName);
			global::Gtk.Internal.Actionable.SetActionName(Handle.DangerousGetHandle(), actionNameOwnedHandle);
		}

		/// <summary>Sets the target value of an actionable widget.</summary>
		/// <remarks>If <paramref name="targetValue" /> is %NULL then the target value is unset.</remarks>
		/// <param name = "targetValue">a <c>GVariant</c> to set as the target value, or <c>null</c> to unset</param>
		public void SetActionTargetValue(global::GLib.Variant targetValue)
		{
			// A null Variant is mapped to VariantUnownedHandle.NullHandle, which unsets the target
			// value.
			global::Gtk.Internal.Actionable.SetActionTargetValue(Handle.DangerousGetHandle(), targetValue?.Handle ?? global::GLib.Internal.VariantUnownedHandle.NullHandle);
		}

		/// <summary>Parses <paramref name="detailedActionName" /> and sets it on the actionable widget.</summary>
		/// <remarks>
		/// <para>
		/// See [method@Gtk.Actionable.set_action_name] and [func@Gtk.Actionable.set_action_target] for
		/// the parsing that is done.
		/// </para>
		/// <para>
		/// The expected format for new enough GLIB versions (2.74 and above) is
		/// the format produced by [func@GLib.Action.print_detailed_name].
		/// The format for older GLIB versions (before 2.74) is the same,
		/// except that strings must not be gvariant-serialized,
		/// and instead are interpreted literally as action target values. This
		/// means the target name cannot contain ')' characters, and, if the
		/// target value is to be interpreted as a string and not uint32, it must
		/// be prefixed with ’@s’.
		/// </para>
		/// <para>
		/// Specifically, the format is one of the following:
		/// </para>
		/// <para>
		/// - `action-name` : this is parsed as just the action name
		/// </para>
		/// <para>
		/// example:
		/// `win.fullscreen`
		/// </para>
		/// <para>
		/// - `action-name::targetstring` : this is a GLib version &lt; (2.74) format string
		///   that is interpreted as just the action name followed
		///   by a string target value
		/// </para>
		/// <para>
		/// example:
		/// `player.set-song::Despacito` for
		/// action `player.set-song` and string target "Despacito"
		/// does not work for numbers or booleans
		/// </para>
		/// <para>
		/// - `action-name(targetvalue)` : this is parsed as just the action name followed by
		///   a GVariant target
		/// </para>
		/// <para>
		/// example:
		/// `download::('file', 0, 100)` for action `download`
		/// and a tuple target Variant
		/// The advantage of this format is that the target is gvariant-serialized
		/// and type information is preserved between caller and callee
		/// for all non-maybe types, allowing numbers, booleans, and strings to
		/// be reliably parsed
		/// </para>
		/// </remarks>
		/// <param name = "detailedActionName">a detailed action name</param>
		public void SetDetailedActionName(string detailedActionName)
		{
			// The detailed name goes through a non-nullable string handle and is parsed on the
			// native side into an action name and an optional target.
			using var detailedActionNameOwnedHandle = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedActionName);
			global::Gtk.Internal.Actionable.SetDetailedActionName(Handle.DangerousGetHandle(), detailedActionNameOwnedHandle);
		}
		#endregion

		#region ComboRow : Gtk.Buildable interface methods
		/// <summary>Gets the ID of the buildable object.</summary>
		/// <remarks>
		/// <para>
		/// <c>GtkBuilder</c> sets the ID when constructing objects from XML, but
		/// this can also be useful for programmatically constructed
		/// objects.
		/// </para>
		/// <para>
		/// <c>GtkWidget</c> implements this interface
		/// </para>
		/// <para>
		/// If the object was not constructed by a <c>GtkBuilder</c>, the ID is <c>null</c>.
		/// </para>
		/// </remarks>
		/// <returns>the ID of the buildable object</returns>
		public string GetBuildableId()
		{
			// The ID string handle is converted to a managed string.
			return global::Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle()).ConvertToString();
		}
		#endregion

		#region Properties
		/// <summary>The <c>AccessibleRole</c> for this implementation</summary>
		/// <remarks>It is a programmer error to set the <c>AccessibleRole</c> to <c>AccessibleRole.Invalid</c></remarks>
		public new global::Gtk.AccessibleRole AccessibleRole
		{
			// Reads the role straight from the native getter, while the setter goes through the
			// property definition.
			get => global::Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
			set => global::Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
		}
		
		
		/// <summary>The action name of the widget. </summary>
		/// <remarks>See <c>Gtk.Actionable.SetActionName()</c> for details.</remarks>
		public new string ActionName
		{
			// Both accessors go through the Actionable property definition rather than the
			// GetActionName and SetActionName methods above.
			get => global::Gtk.Actionable.ActionNamePropertyDefinition.Get(this);
			set => global::Gtk.Actionable.ActionNamePropertyDefinition.Set(this, value);
		}
		
		
		/// <summary>Whether to enable the search entry.</summary>
		/// <remarks>Wherever search is appropriate (for example list of countries), this is recommended.</remarks>
		[VersionAttribute("1.4")]
		public bool GetEnableSearch()
		{
			// The native boolean is converted to a managed bool by plain assignment.
			var raw_ret = Adw.Internal.ComboRow.GetEnableSearch(Handle.DangerousGetHandle());
			return raw_ret;
		}

		/// <summary>The expression used to obtain strings from items.</summary>
		public global::Gtk.Expression GetExpression()
		{
			var raw_ret = Adw.Internal.ComboRow.GetExpression(Handle.DangerousGetHandle());
			// A zero pointer becomes null. Any other pointer is wrapped in a new Expression object
			// instead of being looked up through the instance wrapper.
			var ret = raw_ret == IntPtr.Zero ? null : new global::Gtk.Expression(raw_ret);
			return ret;
		}
		
		/// <summary>Factory for mapping items in the popover into widgets.</summary>
		public global::Gtk.ListItemFactory GetFactory()
		{
			var raw_ret = Adw.Internal.ComboRow.GetFactory(Handle.DangerousGetHandle());
			// Wraps with ownsHandle false, so the managed wrapper does not take the reference
			// returned by the getter. The result is null when no factory is set.
			var ret = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.ListItemFactory>(raw_ret, false);
			return ret;
		}
		
		/// <summary>Factory for mapping items in the popover header into widgets.</summary>
		/// <remarks>See <c>Gtk.DropDown</c>.<c>HeaderFactory</c>.</remarks>
		[VersionAttribute("1.6")]
		public global::Gtk.ListItemFactory GetHeaderFactory()
		{
			var raw_ret = Adw.Internal.ComboRow.GetHeaderFactory(Handle.DangerousGetHandle());
			// Same borrowed, nullable wrap as GetFactory, here for the header factory.
			var ret = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.ListItemFactory>(raw_ret, false);
			return ret;
		}

		/// <summary>Factory for mapping items in the popover into widgets.</summary>
		/// <remarks>See <c>Gtk.DropDown</c>.<c>ListFactory</c>.</remarks>
		public global::Gtk.ListItemFactory GetListFactory()
		{
			var raw_ret = Adw.Internal.ComboRow.GetListFactory(Handle.DangerousGetHandle());
			// Same borrowed, nullable wrap as GetFactory, here for the list factory used inside
			// the popover.
			var ret = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.ListItemFactory>(raw_ret, false);
			return ret;
		}
		
		/// <summary>Model for the displayed items.</summary>
		public global::Gio.ListModel GetModel()
		{
			var raw_ret = Adw.Internal.ComboRow.GetModel(Handle.DangerousGetHandle());
			// The model is wrapped as a ListModelHelper because ListModel is an interface. The
			// reference is borrowed, and the result is null when no model is set.
			var ret = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gio.ListModelHelper>(raw_ret, false);
			return ret;
		}

		/// <summary>The method used when matching entry text to rows.</summary>
		[VersionAttribute("1.6")]
		public global::Gtk.StringFilterMatchMode GetSearchMatchMode()
		{
			// The raw native value is returned as StringFilterMatchMode.
			var raw_ret = Adw.Internal.ComboRow.GetSearchMatchMode(Handle.DangerousGetHandle());
			return raw_ret;
		}

		/// <summary>An index of the selected item, or GTK_INVALID_LIST_POSITION if none is selected.</summary>
		public uint GetSelected()
		{
			// The index is returned as-is. For example, with no item selected the native side
			// returns GTK_INVALID_LIST_POSITION, which the caller must check before using the
			// value as an index.
			var raw_ret = Adw.Internal.ComboRow.GetSelected(Handle.DangerousGetHandle());
			return raw_ret;
		}

		/// <summary>The selected item.</summary>
		public global::GObject.Object GetSelectedItem()
		{
			var raw_ret = Adw.Internal.ComboRow.GetSelectedItem(Handle.DangerousGetHandle());
			// The item is wrapped as a plain GObject.Object with a borrowed reference, and is null
			// when nothing is selected.
			var ret = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::GObject.Object>(raw_ret, false);
			return ret;
		}
		
		/// <summary>Whether to use the selected item's subtitle.</summary>
		public bool GetUseSubtitle()
		{
			var raw_ret = Adw.Internal.ComboRow.GetUseSubtitle(Handle.DangerousGetHandle());
			// The native boolean is converted to a managed bool by plain assignment.
			return raw_ret;
		}

		/// <summary>Sets whether to enable the search entry.</summary>
		/// <param name = "enableSearch">whether to enable search</param>
		[VersionAttribute("1.4")]
		public void SetEnableSearch(bool enableSearch)
		{
			// The flag is passed straight to the native setter.
			Adw.Internal.ComboRow.SetEnableSearch(Handle.DangerousGetHandle(), enableSearch);
		}

		/// <summary>Sets the expression used to obtain strings from items.</summary>
		/// <param name = "expression">an expression, or <c>null</c></param>
		public void SetExpression(global::Gtk.Expression expression)
		{
			// Null clears the expression by passing a zero pointer. Otherwise the expression's
			// Handle is passed directly.
			Adw.Internal.ComboRow.SetExpression(Handle.DangerousGetHandle(), expression != null ? expression.Handle : IntPtr.Zero);
		}

		/// <summary>Sets the factory for mapping items in the popover into widgets.</summary>
		/// <param name = "factory">the factory, or <c>null</c></param>
		public void SetFactory(global::Gtk.ListItemFactory factory)
		{
			// Null is sent as a zero pointer to clear the factory. Otherwise the factory's raw
			// handle is passed.
			Adw.Internal.ComboRow.SetFactory(Handle.DangerousGetHandle(), factory == null ? IntPtr.Zero : factory.Handle.DangerousGetHandle());
		}

		/// <summary>Sets the factory for mapping items in the popover header into widgets.</summary>
		/// <param name = "factory">the factory, or <c>null</c></param>
		[VersionAttribute("1.6")]
		public void SetHeaderFactory(global::Gtk.ListItemFactory factory)
		{
			// Same null-to-zero mapping as SetFactory, for the header factory.
			Adw.Internal.ComboRow.SetHeaderFactory(Handle.DangerousGetHandle(), factory == null ? IntPtr.Zero : factory.Handle.DangerousGetHandle());
		}

		/// <summary>Sets the factory for mapping items in the popover list into widgets.</summary>
		/// <param name = "factory">the factory, or <c>null</c></param>
		public void SetListFactory(global::Gtk.ListItemFactory factory)
		{
			// Same null-to-zero mapping as SetFactory, for the list factory.
			Adw.Internal.ComboRow.SetListFactory(Handle.DangerousGetHandle(), factory == null ? IntPtr.Zero : factory.Handle.DangerousGetHandle());
		}

		/// <summary>Sets the model for the displayed items.</summary>
		/// <param name = "model">the model, or <c>null</c></param>
		public void SetModel(global::Gio.ListModel model)
		{
			// The model is cast to GObject.Object to reach its handle, so a ListModel
			// implementation that is not a GObject.Object throws here. Null clears the model.
			Adw.Internal.ComboRow.SetModel(Handle.DangerousGetHandle(), model == null ? IntPtr.Zero : ((global::GObject.Object) model).Handle.DangerousGetHandle());
		}

		/// <summary>Sets the method used when matching entry text to rows.</summary>
		/// <param name = "searchMatchMode">the match mode</param>
		[VersionAttribute("1.6")]
		public void SetSearchMatchMode(global::Gtk.StringFilterMatchMode searchMatchMode)
		{
			// The match mode enum is forwarded without validation.
			Adw.Internal.ComboRow.SetSearchMatchMode(Handle.DangerousGetHandle(), searchMatchMode);
		}

		/// <summary>Selects the item at the given position.</summary>
		/// <param name = "position">the position of the item to select</param>
		public void SetSelected(uint position)
		{
			// The position is forwarded unchanged, with no range check against the model's item
			// count on the managed side.
			Adw.Internal.ComboRow.SetSelected(Handle.DangerousGetHandle(), position);
		}

		/// <summary>Sets whether to use the selected item's subtitle.</summary>
		/// <param name = "useSubtitle">whether to use the subtitle</param>
		public void SetUseSubtitle(bool useSubtitle)
		{
			// The flag is forwarded to the native setter unchanged.
			Adw.Internal.ComboRow.SetUseSubtitle(Handle.DangerousGetHandle(), useSubtitle);
		}

		/// <summary>Whether to enable the search entry.</summary>
		/// <remarks>Wherever search is appropriate (for example list of countries), this is recommended.</remarks>
		public bool EnableSearch
		{
			// Routes through the explicit Get and Set methods above rather than the EnableSearch
			// property definition.
			get => this.GetEnableSearch();
			set => this.SetEnableSearch(value);
		}

		/// <summary>The expression used to obtain strings from items.</summary>
		public global::Gtk.Expression Expression
		{
			// Unlike EnableSearch, this goes through ExpressionPropertyDefinition rather than
			// GetExpression and SetExpression, so both paths exist for the same property.
			get => ExpressionPropertyDefinition.Get(this);
			set => ExpressionPropertyDefinition.Set(this, value);
		}

		/// <summary>Factory for mapping items in the popover into widgets.</summary>
		public global::Gtk.ListItemFactory Factory
		{
			get => FactoryPropertyDefinition.Get(this);
			// Uses FactoryPropertyDefinition for both get and set instead of GetFactory and
			// SetFactory.
			set => FactoryPropertyDefinition.Set(this, value);
		}

		/// <summary>Factory for mapping items in the popover header into widgets.</summary>
		/// <remarks>See <c>Gtk.DropDown</c>.<c>HeaderFactory</c>.</remarks>
		public global::Gtk.ListItemFactory HeaderFactory
		{
			get => HeaderFactoryPropertyDefinition.Get(this);
			// Uses HeaderFactoryPropertyDefinition for both get and set instead of
			// GetHeaderFactory and SetHeaderFactory.
			set => HeaderFactoryPropertyDefinition.Set(this, value);
		}

		/// <summary>Factory for mapping items in the popover into widgets.</summary>
		/// <remarks>See <c>Gtk.DropDown</c>.<c>ListFactory</c>.</remarks>
		public global::Gtk.ListItemFactory ListFactory
		{
			get => ListFactoryPropertyDefinition.Get(this);
			// Uses ListFactoryPropertyDefinition for both get and set instead of GetListFactory
			// and SetListFactory.
			set => ListFactoryPropertyDefinition.Set(this, value);
		}

		/// <summary>Model for the displayed items.</summary>
		public global::Gio.ListModel Model
		{
			// Uses ModelPropertyDefinition for both get and set instead of GetModel and SetModel.
			get => ModelPropertyDefinition.Get(this);
			set => ModelPropertyDefinition.Set(this, value);
		}
		
		/// <summary>The method used when matching entry text to rows.</summary>
		public global::Gtk.StringFilterMatchMode SearchMatchMode
		{
			// Delegates to GetSearchMatchMode and SetSearchMatchMode.
			get => this.GetSearchMatchMode();
			set => this.SetSearchMatchMode(value);
		}

		/// <summary>An index of the selected item, or GTK_INVALID_LIST_POSITION if none is selected.</summary>
		public uint Selected
		{
			// Delegates to GetSelected and SetSelected, so the same invalid-position value can
			// appear here.
			get => this.GetSelected();
			set => this.SetSelected(value);
		}

		/// <summary>The selected item.</summary>
		public global::GObject.Object SelectedItem => SelectedItemPropertyDefinition.Get(this);

		/// <summary>Whether to use the selected item's subtitle.</summary>
		public bool UseSubtitle
		{
			// Delegates to GetUseSubtitle and SetUseSubtitle.
			get => this.GetUseSubtitle();
			set => this.SetUseSubtitle(value);
		}
		
		
		#endregion
		
		/// <summary>
		/// Each definition pairs the native property name with the managed property name.
		/// Expression, Factory, HeaderFactory, ListFactory, Model and SelectedItem read and write
		/// through these.
		/// </summary>
		public static readonly GObject.Property<bool, ComboRow> EnableSearchPropertyDefinition = new ("enable-search", "EnableSearch");
		public static readonly GObject.Property<Gtk.Expression, ComboRow> ExpressionPropertyDefinition = new ("expression", "Expression");
		public static readonly GObject.Property<Gtk.ListItemFactory, ComboRow> FactoryPropertyDefinition = new ("factory", "Factory");
		public static readonly GObject.Property<Gtk.ListItemFactory, ComboRow> HeaderFactoryPropertyDefinition = new ("header-factory", "HeaderFactory");
		public static readonly GObject.Property<Gtk.ListItemFactory, ComboRow> ListFactoryPropertyDefinition = new ("list-factory", "ListFactory");
		public static readonly GObject.Property<Gio.ListModel, ComboRow> ModelPropertyDefinition = new ("model", "Model");
		public static readonly GObject.Property<Gtk.StringFilterMatchMode, ComboRow> SearchMatchModePropertyDefinition = new ("search-match-mode", "SearchMatchMode");
		public static readonly GObject.Property<uint, ComboRow> SelectedPropertyDefinition = new ("selected", "Selected");
		/// <summary>
		/// Only Get is used on this definition, which matches the read-only SelectedItem property.
		/// </summary>
		public static readonly GObject.Property<GObject.Object, ComboRow> SelectedItemPropertyDefinition = new ("selected-item", "SelectedItem");
		public static readonly GObject.Property<bool, ComboRow> UseSubtitlePropertyDefinition = new ("use-subtitle", "UseSubtitle");
	}

	/// <summary>
	/// Internally used class which maps the unmanaged struct of the type. shouldn&apos;t be used by applications.
	/// </summary>
	public sealed partial class ComboRowClass
	{
	}

	/// <summary>
	/// DURATION_INFINITE is uint.MaxValue, used as the infinite-duration marker. VERSION_S holds
	/// the same major, minor and micro numbers as the three int constants.
	/// </summary>
	public partial class Constants
	{
		/// <summary>DURATION_INFINITE - value associated with infinite duration.</summary>
		/// <remarks>
		/// Largest uint value, used as a duration that never ends, so arithmetic on it can overflow.
		/// </remarks>
		public const uint DURATION_INFINITE = uint.MaxValue;
		
		/// <summary>A number which identifies the major version of libadwaita used to build the application.</summary>
		public const int MAJOR_VERSION = 1;
		
		/// <summary>A number which identifies the micro version of libadwaita used to build the application.</summary>
		public const int MICRO_VERSION = 1;
		
		/// <summary>A number which identifies the minor version of libadwaita used to build the application.</summary>
		public const int MINOR_VERSION = 9;

		/// <summary>A string which identifies the version of libadwaita used to build the application, "1.9.1".</summary>
		public const string VERSION_S = "1.9.1";
	}
}
