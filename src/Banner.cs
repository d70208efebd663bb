namespace Adw
{
    using System;

    /// <summary>
    /// <para>A non-modal presentation of information directly to the user.</para>
    /// 
    /// <para>It has a title and optionally a button.</para>
    /// 
    /// <para><see cref="Banner"/> shows a label with a colored background,
    /// and optionally a button.
    /// </para>
    /// 
    /// <para>You will want to set the <see cref="ButtonLabel"/> if you intend for users to
    /// interact with the <c>button-clicked</c> signal. Note that a button will not be
    /// shown unless <see cref="ButtonLabel"/> is set and not empty.
    /// </para>
    /// 
    /// <note type="accessibility">
    /// 
    /// <para>When possible, <see cref="Banner"/> asks the accessibility technology to announce the
    /// message when it is revealed. Not all platforms and accessibility
    /// technologies support announcements, so such announcements should not be the
    /// only way to present information.</para>
    /// </note>
    /// </summary>
    [GObject.HandleAttribute<Adw.Internal.BannerHandle>()]
    public sealed class Banner : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Actionable, Gtk.Buildable, Gtk.ConstraintTarget, GObject.InstanceFactory
    {
        /// <summary>
        /// Wraps an existing native handle without changing its reference count. The creation
        /// helpers below decide which references the wrapper holds.
        /// </summary>
        protected internal Banner(Adw.Internal.BannerHandle handle) : base (handle)
        {
        }

        /// <summary>
        /// Legacy path. CreateLegacy makes the native object before the base constructor runs, and
        /// its reference setup is deferred to the Setup callback built there.
        /// </summary>
        [Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
        public Banner(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
        {
        }

        /// <summary>
        /// Receives the handle and the deferred setup from CreateLegacy and passes both to the base
        /// class unchanged.
        /// </summary>
        [Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
        protected Banner(GObject.CreationData data) : base (data)
        {
        }

        /// <summary>
        /// Builds the native object from construct arguments and then takes the same reference
        /// steps as New.
        /// </summary>
        public static Banner NewWithProperties(GObject.ConstructArgument[] constructArguments)
        {
            return CreateInstance(GObject.Internal.Object.NewWithProperties(Banner.GetGType(), constructArguments));
        }

        /// <summary>
        /// ownsHandle is passed straight through to the wrapper helper, which decides from it
        /// whether the wrapper takes over a reference the caller holds.
        /// </summary>
        public static new Banner NewFromPointer(nint ptr, bool ownsHandle)
        {
            return GObject.Internal.InstanceWrapper.WrapHandle<Banner>(ptr, ownsHandle);
        }

        /// <summary>
        /// <para>Creates a new <see cref="Banner"/> with <paramref name="title"/> used as the title.
        /// </para>
        /// </summary>
        /// <returns><para>The new <see cref="Banner"/> widget.
        /// </para></returns>
        [Version("1.3")]
        public static Banner New(string title)
        {
            // The UTF-8 copy lives only until this method returns, so the native side has to copy
            // the title if it keeps it. The title is non-nullable here, unlike the button label.
            using var titleOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(title);
            var result = CreateInstance(Adw.Internal.Banner.New(titleOwnedHandle));
            return result;
        }

        /// <summary>
        /// Turns a freshly created widget pointer into the one managed wrapper that owns it. A new
        /// widget starts with a single floating reference.
        /// </summary>
        private static Banner CreateInstance(IntPtr ptr)
        {
            var instance = new global::Adw.Banner(new global::Adw.Internal.BannerHandle(ptr));
            // The toggle reference has to be in place before the Unref below. Otherwise the count
            // would fall from 1 to 0 and free the widget before it is returned.
            global::GObject.Internal.InstanceCache.AddToggleRef(instance);
            // Worked count: 1 floating after creation, 2 after the toggle reference, still 2 but
            // no longer floating after the sink, and 1 after the unref. The toggle reference is
            // then the only one left. A container that later sinks the widget takes a new
            // reference instead of claiming the wrapper's.
            global::GObject.Internal.Object.RefSink(ptr);
            // Drops the reference that creation returned. Without it the widget would keep one
            // reference that nothing releases.
            global::GObject.Internal.Object.Unref(ptr);
            return instance;
        }

        /// <summary>
        /// The native object is created eagerly because the base constructor needs a handle. The
        /// reference steps need the managed object, so they go into Setup and run only once that
        /// object exists.
        /// </summary>
        private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
        {
            var handle = new global::Adw.Internal.BannerHandle(global::GObject.Internal.Object.NewWithProperties(global::Adw.Banner.GetGType(), arguments));

            return new GObject.CreationData()
            {
                Handle = handle,
                Setup = new Action<global::GObject.Object>(obj =>
                {
                    // Same order and arithmetic as CreateInstance: the toggle reference comes
                    // first, then the creation reference is sunk and dropped, leaving 1.
                    global::GObject.Internal.InstanceCache.AddToggleRef(obj);
                    IntPtr p = obj.Handle.DangerousGetHandle();
                    global::GObject.Internal.Object.RefSink(p);
                    global::GObject.Internal.Object.Unref(p);
                })
            };
        }

        /// <summary>
        /// Hides Gtk.Widget.GetGType so a lookup through Banner yields the Banner type. Both
        /// creation paths pass this type to NewWithProperties.
        /// </summary>
        public static new GObject.Type GetGType() => (GObject.Type) Adw.Internal.Banner.GetGType();
        /// <summary>
        /// Wraps a pointer that already exists natively. Only the toggle reference is added here;
        /// no floating reference is sunk or dropped, unlike CreateInstance.
        /// </summary>
        static object GObject.InstanceFactory.Create(IntPtr ptr, bool owned)
        {
            var instance = new global::Adw.Banner(new global::Adw.Internal.BannerHandle(ptr));
            global::GObject.Internal.InstanceCache.AddToggleRef(instance);
            return instance;
        }
        /// <summary>
        /// <para>Requests <paramref name="self"/> to emit an accessibility announcement.
        /// </para>
        /// 
        /// <para>This is a method useful for accessible object implementations. User
        /// interface elements that maintain their own user-visible state
        /// should use this function to notify assistive technologies of each
        /// user-visible state change.</para>
        /// </summary>
        /// <remarks><para>Assistive technologies treat announcements as lower priority than
        /// the focus; this function is intended for state change notifications
        /// within a widget, which should not interrupt the user's workflow.
        /// </para>
        /// 
        /// <para>Platform details
        /// alert SR priority announcements by lowering their priority and
        /// ensuring they are not interrupted. If you need a more robust
        /// interruption semantics, you can either use a custom AT-SPI
        /// implementation, or implement your custom assistive technology.
        /// </para></remarks>
        [Version("4.14")]
        public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
        {
            using var messageOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
            // The message copy is released when the method returns, which is after the native call
            // has finished with it.
            Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageOwnedHandle, priority);
        }
        /// <summary>
        /// <para>Retrieves the accessible id set using <c>gtk_accessible_set_accessible_id()</c>.
        /// </para>
        /// 
        /// <para>If none was set, <see langword="null"/> is returned.
        /// </para>
        /// </summary>
        /// <remarks><para>This method should be used in accessible implementations, for example
        /// when using GTK widgets as classic components in a custom widget, when
        /// it is necessary to map between DOM elements and their GTK widget
        /// controllers.
        /// </para>
        /// 
        /// <para>For instance, a custom accessible implementation as a canvas element
        /// composed by multiple GTK widgets would require the IDL identifier to
        /// be set on each object, including the parent.
        /// </para></remarks>
        [Version("4.22")]
        public string GetAccessibleId()
        {
            var rawResult = Gtk.Internal.Accessible.GetAccessibleId(Handle.DangerousGetHandle());
            var result = rawResult.ConvertToString()!;
            return result;
        }
        /// <summary>
        /// <para>Retrieves the accessible parent for an accessible implementation.
        /// </para>
        /// </summary>
        /// <returns><para>the accessible parent, or <see langword="null"/> if none was set
        /// </para></returns>
        /// <remarks><para>This function is meant to be used by accessible implementations that
        /// are not part of the widget hierarchy, and but act as a logical
        /// bridge between widgets. For instance, if a widget creates an object that
        /// holds metadata for each accessible object, and you want to be able to
        /// access such metadata from each GTK widget, you will be associating
        /// @self to the metadata object, and the metadata object to the widget
        /// instance via the accessible parent.
        /// </para></remarks>
        [Version("4.10")]
        public Gtk.Accessible? GetAccessibleParent()
        {
            var rawResult = Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle());
            // The return type is an interface, so the pointer is wrapped as Gtk.AccessibleHelper
            // and returned as the interface. Passing true hands the returned reference to the wrapper; a null
            // pointer gives null.
            var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(rawResult, true);
            return result;
        }
        /// <summary>
        /// <para>Retrieves the <see cref="Gtk.AccessibleRole"/> for the given <c>self</c>.
        /// </para>
        /// </summary>
        /// <returns><para>a <see cref="Gtk.AccessibleRole"/></para></returns>
        /// <remarks><para>The accessible role cannot be changed once set.
        /// </para></remarks>
        public Gtk.AccessibleRole GetAccessibleRole()
        {
            var rawResult = Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
            return rawResult;
        }
        /// <summary>
        /// <para>Retrieves the implementation for the given accessible object.
        /// </para>
        /// </summary>
        /// <returns><para>a <see cref="Gtk.ATContext"/> instance
        /// </para></returns>
        [Version("4.10")]
        public Gtk.ATContext? GetAtContext()
        {
            var rawResult = Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle());
            // Passing true hands the returned reference over to the new wrapper.
            var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.ATContext>(rawResult, true);
            return result;
        }
        /// <summary>
        /// <para>Queries the coordinates and dimensions of this accessible
        /// </para>
        /// 
        /// <para>This functionality can be overridden by widget implementations using
        /// <see cref="Gtk.Accessible.GetBoundsDelegate()"/>.
        /// </para>
        /// </summary>
        /// <param name="x">pointer to a property for storing the screen x-coordinate.
        /// </param>
        /// <param name="y">pointer to a property for storing the screen y-coordinate.
        /// </param>
        /// <param name="width">pointer to a property for storing the width.
        /// </param>
        /// <param name="height">pointer to a property for storing the height.
        /// </param>
        /// <returns><para>a boolean indicating whether bounds were available.
        /// For instance, a widget that is not shown on the screen does not
        /// have any bounds.
        /// </para></returns>
        [Version("4.10")]
        public bool GetBounds(out int x, out int y, out int width, out int height)
        {
            // All four out values are written by the native call. Read them only when it returns
            // true, since a widget that is not shown has no bounds.
            var rawResult = Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
            return rawResult;
        }
        /// <summary>
        /// <para>Retrieve the first accessible child of an accessible implementation.
        /// </para>
        /// </summary>
        /// <returns><para>the first accessible child of this object
        /// </para></returns>
        [Version("4.10")]
        public Gtk.Accessible? GetFirstAccessibleChild()
        {
            var rawResult = Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle());
            var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(rawResult, true);
            return result;
        }
        /// <summary>
        /// <para>Retrieves the next accessible sibling of an accessible implementation.
        /// </para>
        /// </summary>
        /// <returns><para>the next accessible sibling of this object
        /// </para></returns>
        [Version("4.10")]
        public Gtk.Accessible? GetNextAccessibleSibling()
        {
            var rawResult = Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle());
            var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(rawResult, true);
            return result;
        }
        /// <summary>
        /// <para>Queries a platform state, such as focus.
        /// </para>
        /// 
        /// <para>This functionality can be overridden by widget implementations
        /// using the <see cref="Gtk.Accessible.GetPlatformStateDelegate()"/>.
        /// </para>
        /// </summary>
        /// <remarks><para>This function should be used by accessible implementations that are
        /// composed by GTK widgets, but that want to provide their own logic
        /// for platform states. For instance, a compound widget may want
        /// to implement the platform state API, as well as the focus API, using
        /// the platform state of an internal text widget.
        /// </para>
        /// 
        /// <para>An accessible implementation that is a leaf widget should use
        /// <c>gtk_accessible_platform_state_update()</c> instead.
        /// </para></remarks>
        [Version("4.10")]
        public bool GetPlatformState(Gtk.AccessiblePlatformState state)
        {
            var rawResult = Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
            return rawResult;
        }
        /// <summary>
        /// <para>Resets the accessible <c>property</c> to its default value.
        /// </para>
        /// </summary>
        public void ResetProperty(Gtk.AccessibleProperty property)
        {
            Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
        }
        /// <summary>
        /// <para>Resets the accessible <c>relation</c> to its default value.
        /// </para>
        /// </summary>
        public void ResetRelation(Gtk.AccessibleRelation relation)
        {
            Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
        }
        /// <summary>
        /// <para>Resets the accessible <c>state</c> to its default value.
        /// </para>
        /// </summary>
        public void ResetState(Gtk.AccessibleState state)
        {
            Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
        }
        /// <summary>
        /// <para>Sets the parent and sibling of an accessible object.
        /// </para>
        /// </summary>
        /// <remarks><para>This function is meant to be used by accessible implementations that are
        /// not part of the widget hierarchy, and but act as a logical bridge between
        /// widgets. For instance, if a widget creates an object that holds metadata
        /// for each accessible object, you might want to assign a parent object to
        /// it for the duration of the lifetime of the metadata object. And you might
        /// want to allow access to the metadata from the textual representation of
        /// the accessibility tree.
        /// </para>
        /// 
        /// <para>The parent accessible object is not required to be an ancestor of
        /// the widget implementing <paramref name="self"/>.
        /// </para>
        /// 
        /// <para>This function should only be used by accessible implementations that
        /// do not have a `GtkWidget` instance bound to their lifetime.
        /// </para>
        /// 
        /// <para>If <paramref name="self"/> is a widget implementing this interface, this function
        /// will cause the <see cref="Gtk.Accessible.AccessibleRole"/> property to be set to
        /// <c>GTK_ACCESSIBLE_ROLE_WIDGET</c>; the <see cref="Gtk.Accessible.AccessibleParent"/> and
        /// <see cref="Gtk.Accessible.AccessibleNextSibling"/> properties will not be updated.
        /// </para>
        /// 
        /// <para>This method is meant to be used by language bindings.
        /// </para></remarks>
        [Version("4.10")]
        public void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
        {
            // A null argument becomes a null pointer. A non-null argument must derive from
            // GObject.Object; any other Gtk.Accessible implementation makes this cast throw
            // InvalidCastException.
            var parentOwnedHandle = parent == null ? IntPtr.Zero : ((GObject.Object) parent).Handle.DangerousGetHandle();
            var nextSiblingOwnedHandle = nextSibling == null ? IntPtr.Zero : ((GObject.Object) nextSibling).Handle.DangerousGetHandle();
            Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parentOwnedHandle, nextSiblingOwnedHandle);
        }
        /// <summary>
        /// <para>Updates the next accessible sibling of an accessible object.
        /// </para>
        /// </summary>
        /// <remarks><para>This function should be used by accessible implementations that do not
        /// have a <see cref="Gtk.Widget"/> instance bound to their lifetime. Accessible
        /// implementations that are widgets should use <c>gtk_widget_set_next_sibling()</c>
        /// instead.
        /// </para>
        /// 
        /// <para>If <paramref name="self"/> is a widget implementing this interface, this function
        /// will cause the <see cref="Gtk.Accessible.AccessibleRole"/> property to be set to
        /// <c>GTK_ACCESSIBLE_ROLE_WIDGET</c>; the <see cref="Gtk.Accessible.AccessibleParent"/> and
        /// <see cref="Gtk.Accessible.AccessibleNextSibling"/> properties will not be updated.
        /// </para></remarks>
        [Version("4.10")]
        public void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
        {
            // Same null mapping and cast rule as SetAccessibleParent.
            var newSiblingOwnedHandle = newSibling == null ? IntPtr.Zero : ((GObject.Object) newSibling).Handle.DangerousGetHandle();
            Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSiblingOwnedHandle);
        }
        /// <summary>
        /// <para>Updates a list of accessible state values.
        /// </para>
        /// </summary>
        /// <remarks><para>This functions should be used by accessible implementations to update the
        /// state of their platform representation when driven by another widget.
        /// </para></remarks>
        [Version("4.18")]
        public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
        {
            Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
        }
        /// <summary>
        /// <para>Gets the action name for <c>self</c>.
        /// </para>
        /// </summary>
        /// <returns><para>the action name
        /// </para></returns>
        public string GetActionName()
        {
            var rawResult = Gtk.Internal.Actionable.GetActionName(Handle.DangerousGetHandle());
            var result = rawResult.ConvertToString();
            return result;
        }
        /// <summary>
        /// <para>Gets the current target value of <c>self</c>.
        /// </para>
        /// </summary>
        /// <remarks><para>(Note that <c>g_object_unref()</c> should not be used on the value.)
        /// </para></remarks>
        public GLib.Variant? GetActionTargetValue()
        {
            var rawResult = Gtk.Internal.Actionable.GetActionTargetValue(Handle.DangerousGetHandle());
            GLib.Variant? result;
            // An invalid handle means no target value is set, and that case returns null rather
            // than a Variant.
            if(!rawResult.IsInvalid)
            {
                // The caller does not own the returned value, so the managed Variant gets its own
                // copy instead of wrapping the borrowed handle.
                result = new GLib.Variant(rawResult.OwnedCopy());
            }
            else
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// <para>Sets the action name for <c>self</c>.
        /// </para>
        /// </summary>
        /// <remarks><para>Note that this method does not accept detailed action names.
        /// </para></remarks>
        public void SetActionName(string? actionName)
        {
            // null is allowed here and reaches the native side as a null string. The copy is freed
            // when the method returns.
            using var actionNameOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(actionName);
            Gtk.Internal.Actionable.SetActionName(Handle.DangerousGetHandle(), actionNameOwnedHandle);
        }
        /// <summary>
        /// <para>Sets the target value of an actionable widget.
        /// </para>
        /// 
        /// <para>If <c>target_value</c> is <see langword="null"/> then the target value is unset.
        /// </para>
        /// 
        /// <para>The target value has two purposes.  First, it is used as the
        /// parameter to activation of the action associated with the
        /// <see cref="Gtk.Actionable"/> widget.  Second, it is used to determine if
        /// the widget should be rendered as “active”—the widget is active if
        /// the state is equal to the given target.
        /// </para>
        /// 
        /// <para>Consider the example of associating a set of buttons with a  <see cref="Gtk.ActionGroup"/>
        /// 'numbers' containing actions for charactes "'0'" through "'9'". For each
        /// button (which would be treated as the <see cref="Gtk.Actionable"/> widget), would
        /// be changed so that it calls action "numbers.activate" with target value
        /// matching the actual number to be displayed by each button. Then, as actions
        /// are invoked, for example via keyboard shortcuts, all buttons will reflect
        /// activated state based on matching the target value given the application
        /// data.
        /// </para>
        /// 
        /// <para>The GIO docs have a more in-depth and technical exploration of these
        /// concepts.
        /// </para>
        /// </summary>
        public void SetActionTargetValue(GLib.Variant? targetValue)
        {
            // null is sent as the null variant handle, which unsets the target value.
            var targetValueOwnedHandle = targetValue?.Handle ?? GLib.Internal.VariantUnownedHandle.NullHandle;
            Gtk.Internal.Actionable.SetActionTargetValue(Handle.DangerousGetHandle(), targetValueOwnedHandle);
        }
        /// <summary>
        /// <para>Sets the action-name and associated string target value for <c>self</c>.
        /// </para>
        /// 
        /// <para><paramref name="detailedActionName"/> is a string in the format described by
        /// <see cref="GLib.Action.ParseDetailedName(string, out string?, out GLib.Variant?)"/>.
        /// </para>
        /// </summary>
        public void SetDetailedActionName(string detailedActionName)
        {
            // Takes the detailed form with an optional target, which SetActionName does not
            // accept. The string must not be null.
            using var detailedActionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedActionName);
            Gtk.Internal.Actionable.SetDetailedActionName(Handle.DangerousGetHandle(), detailedActionNameOwnedHandle);
        }
        /// <summary>
        /// <para>Gets the “id” attribute of the <c>buildable</c>.
        /// </para>
        /// 
        /// <para>See <see cref="Gtk.Builder.AddFromString(string, nuint, out GLib.Error?)"/> for details on what “id” attributes
        /// mean. If a widget was not created by a <see cref="Gtk.Builder"/>, <c>null</c> is returned.
        /// </para>
        /// </summary>
        public string GetBuildableId()
        {
            var rawResult = Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle());
            var result = rawResult.ConvertToString();
            return result;
        }

        /// <summary>
        /// Reads go through the accessor method, while writes go through the GObject property,
        /// since no setter method is shown.
        /// </summary>
        public Gtk.AccessibleRole AccessibleRole
        {
            get
            {
                return GetAccessibleRole();
            }

            set
            {
                Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
            }
        }

        /// <summary>
        /// Both directions go through the Gtk.Actionable property definition rather than the
        /// accessor methods above.
        /// </summary>
        public string ActionName {
            get => Gtk.Actionable.ActionNamePropertyDefinition.Get(this);
            set => Gtk.Actionable.ActionNamePropertyDefinition.Set(this, value);
        }

        /// <summary>
        /// <para>Gets the label shown in the button.
        /// </para>
        /// </summary>
        /// <returns><para>The button's label
        /// </para></returns>
        [Version("1.3")]
        public string GetButtonLabel()
        {
            var rawResult = Adw.Internal.Banner.GetButtonLabel(Handle.DangerousGetHandle());
            var result = rawResult.ConvertToString()!;
            return result;
        }
        /// <summary>
        /// <para>Gets the style the button uses to present itself.
        /// </para>
        /// </summary>
        /// <returns><para>a <see cref="BannerButtonStyle"/>
        /// </para></returns>
        [Version("1.7")]
        public BannerButtonStyle GetButtonStyle()
        {
            var rawResult = Adw.Internal.Banner.GetButtonStyle(Handle.DangerousGetHandle());
            return rawResult;
        }
        /// <summary>
        /// <para>Gets whether <c>self</c> is revealed.
        /// </para>
        /// </summary>
        /// <returns><para><c>true</c> if the <paramref name="self"/> is revealed, <c>false</c> if it's hidden
        /// </para></returns>
        [Version("1.3")]
        public bool GetRevealed()
        {
            var rawResult = Adw.Internal.Banner.GetRevealed(Handle.DangerousGetHandle());
            return rawResult;
        }
        /// <summary>
        /// <para>Gets the currently displayed title.
        /// </para>
        /// </summary>
        /// <returns><para>The title
        /// </para></returns>
        [Version("1.3")]
        public string GetTitle()
        {
            var rawResult = Adw.Internal.Banner.GetTitle(Handle.DangerousGetHandle());
            var result = rawResult.ConvertToString();
            return result;
        }
        /// <summary>
        /// <para>Gets whether <c>self</c> uses markup.
        /// </para>
        /// </summary>
        /// <returns><para><c>true</c> if the banner uses markup, <c>false</c> if it does not
        /// </para></returns>
        [Version("1.3")]
        public bool GetUseMarkup()
        {
            var rawResult = Adw.Internal.Banner.GetUseMarkup(Handle.DangerousGetHandle());
            return rawResult;
        }
        /// <summary>
        /// <para>Sets the label shown in the button.
        /// </para>
        /// 
        /// <para>The button is only visible if <c>label</c> is not empty.
        /// </para>
        /// </summary>
        [Version("1.3")]
        public void SetButtonLabel(string? label)
        {
            // null is accepted for the label, unlike the title. The button is only shown when the
            // label is set and not empty.
            using var labelOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(label);
            Adw.Internal.Banner.SetButtonLabel(Handle.DangerousGetHandle(), labelOwnedHandle);
        }
        /// <summary>
        /// <para>Sets the style the button uses to present itself.
        /// </para>
        /// </summary>
        [Version("1.7")]
        public void SetButtonStyle(BannerButtonStyle style)
        {
            Adw.Internal.Banner.SetButtonStyle(Handle.DangerousGetHandle(), style);
        }
        /// <summary>
        /// <para>Sets whether <c>self</c> should be revealed.
        /// </para>
        /// </summary>
        [Version("1.3")]
        public void SetRevealed(bool revealed)
        {
            // Revealing the banner may also ask the accessibility technology to announce its
            // message, where the platform supports it.
            Adw.Internal.Banner.SetRevealed(Handle.DangerousGetHandle(), revealed);
        }
        /// <summary>
        /// <para>Sets the title shown on the banner.
        /// </para>
        /// </summary>
        [Version("1.3")]
        public void SetTitle(string title)
        {
            // The title must not be null. The copy is freed when the method returns.
            using var titleOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(title);
            Adw.Internal.Banner.SetTitle(Handle.DangerousGetHandle(), titleOwnedHandle);
        }
        /// <summary>
        /// <para>Sets whether banner uses markup in its title.
        /// </para>
        /// </summary>
        [Version("1.3")]
        public void SetUseMarkup(bool useMarkup)
        {
            Adw.Internal.Banner.SetUseMarkup(Handle.DangerousGetHandle(), useMarkup);
        }

        /// <summary>
        /// The first string must match the native property name exactly. The second is the managed
        /// property name it is paired with.
        /// </summary>
        public static readonly GObject.Property<string, Banner> ButtonLabelPropertyDefinition = new("button-label", "ButtonLabel");
        public static readonly GObject.Property<Adw.BannerButtonStyle, Banner> ButtonStylePropertyDefinition = new("button-style", "ButtonStyle");
        public static readonly GObject.Property<bool, Banner> RevealedPropertyDefinition = new("revealed", "Revealed");
        public static readonly GObject.Property<string, Banner> TitlePropertyDefinition = new("title", "Title");
        public static readonly GObject.Property<bool, Banner> UseMarkupPropertyDefinition = new("use-markup", "UseMarkup");

        /// <summary>
        /// ButtonLabel and Title go through property definitions, while ButtonStyle, Revealed and
        /// UseMarkup call the accessor methods. Both paths reach the same native value.
        /// </summary>
        public string ButtonLabel {
            get => ButtonLabelPropertyDefinition.Get(this);
            set => ButtonLabelPropertyDefinition.Set(this, value);
        }

        public Adw.BannerButtonStyle ButtonStyle {
            get => GetButtonStyle();
            set => SetButtonStyle(value);
        }

        public bool Revealed {
            get => GetRevealed();
            set => SetRevealed(value);
        }

        public string Title {
            get => TitlePropertyDefinition.Get(this);
            set => TitlePropertyDefinition.Set(this, value);
        }

        public bool UseMarkup {
            get => GetUseMarkup();
            set => SetUseMarkup(value);
        }

        /// <summary>
        /// "button-clicked" must match the native signal name. The event below connects and
        /// disconnects handlers only through this object.
        /// </summary>
        public static readonly GObject.Signal<Banner> ButtonClickedSignal = new GObject.Signal<Banner>("button-clicked", "OnButtonClicked");

        /// <summary>
        /// <para>Emitted when the action button is clicked.
        /// </para>
        /// </summary>
        public event GObject.SignalHandler<Banner> OnButtonClicked {
            // A handler is removed by passing the same delegate instance that was added.
            add => ButtonClickedSignal.Connect(this, value, false);
            remove => ButtonClickedSignal.Disconnect(this, value);
        }
    }
}
