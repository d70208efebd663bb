namespace Adw
{
    using System;

    /// <summary>
    /// <para>A widget showing a single child widget.
    /// </para>
    /// </summary>
    [GObject.HandleAttribute<Adw.Internal.BinHandle>()]
    public class Bin : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Buildable, Gtk.ConstraintTarget, GObject.InstanceFactory
    {
        /// <summary>
        /// Wraps a native handle without changing its reference count. It is protected internal
        /// because Bin is not sealed and derived widgets chain to it.
        /// </summary>
        protected internal Bin(Adw.Internal.BinHandle handle) : base (handle)
        {
        }

        /// <summary>
        /// Legacy path. CreateLegacy creates the native object first, and reference setup waits for
        /// the Setup callback.
        /// </summary>
        [Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
        public Bin(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
        {
        }

        [Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
        protected Bin(GObject.CreationData data) : base (data)
        {
        }

        /// <summary>
        /// Creates from construct arguments with the same reference steps as New.
        /// </summary>
        public static Bin NewWithProperties(GObject.ConstructArgument[] constructArguments)
        {
            return CreateInstance(GObject.Internal.Object.NewWithProperties(Bin.GetGType(), constructArguments));
        }

        /// <summary>
        /// ownsHandle is passed through unchanged to the wrapper helper.
        /// </summary>
        public static new Bin NewFromPointer(nint ptr, bool ownsHandle)
        {
            return GObject.Internal.InstanceWrapper.WrapHandle<Bin>(ptr, ownsHandle);
        }

        /// <summary>
        /// <para>Creates a new <see cref="Bin"/>.
        /// </para>
        /// </summary>
        /// <returns><para>the new created <see cref="Bin"/>
        /// </para></returns>
        public static Bin New()
        {
            // There are no arguments, so no string copy has to outlive the native call.
            var result = CreateInstance(Adw.Internal.Bin.New());
            return result;
        }

        /// <summary>
        /// Same reference steps as Banner: the wrapper takes a toggle reference, then the floating
        /// creation reference is sunk and dropped. Worked count: 1, 2, 2 non-floating, 1.
        /// </summary>
        private static Bin CreateInstance(IntPtr ptr)
        {
            var instance = new global::Adw.Bin(new global::Adw.Internal.BinHandle(ptr));
            // Must come before the Unref below. Otherwise the count goes from 1 to 0 and the
            // widget is freed before it is returned.
            global::GObject.Internal.InstanceCache.AddToggleRef(instance);
            global::GObject.Internal.Object.RefSink(ptr);
            global::GObject.Internal.Object.Unref(ptr);
            return instance;
        }

        /// <summary>
        /// The handle is needed by the base constructor, but the reference steps need the managed
        /// object, so they are deferred to Setup.
        /// </summary>
        private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
        {
            var handle = new global::Adw.Internal.BinHandle(global::GObject.Internal.Object.NewWithProperties(global::Adw.Bin.GetGType(), arguments));

            return new GObject.CreationData()
            {
                Handle = handle,
                Setup = new Action<global::GObject.Object>(obj =>
                {
                    // Same order as CreateInstance: the toggle reference first, then sink and
                    // drop.
                    global::GObject.Internal.InstanceCache.AddToggleRef(obj);
                    IntPtr p = obj.Handle.DangerousGetHandle();
                    global::GObject.Internal.Object.RefSink(p);
                    global::GObject.Internal.Object.Unref(p);
                })
            };
        }

        /// <summary>
        /// Hides Gtk.Widget.GetGType so lookups through Bin return the Bin type used by both
        /// creation paths.
        /// </summary>
        public static new GObject.Type GetGType() => (GObject.Type) Adw.Internal.Bin.GetGType();
        /// <summary>
        /// Wraps an existing native pointer and adds only the toggle reference. No floating
        /// reference is sunk or dropped here.
        /// </summary>
        static object GObject.InstanceFactory.Create(IntPtr ptr, bool owned)
        {
            var instance = new global::Adw.Bin(new global::Adw.Internal.BinHandle(ptr));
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
            // The message copy is freed on return, after the native call.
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
            // The interface return type is wrapped as Gtk.AccessibleHelper, which implements it. true
            // transfers the returned reference, and a null pointer yields null.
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
            // true hands the returned reference over to the wrapper.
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
            // The out values are valid only when this returns true. A widget that is not shown has
            // no bounds.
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
            // null becomes a null pointer. A non-null argument must derive from GObject.Object, or
            // the cast throws InvalidCastException.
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
        /// The getter uses the accessor method and the setter uses the GObject property definition.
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
        /// <para>Returns the child of <c>self</c>.
        /// </para>
        /// </summary>
        /// <returns><para>A <see cref="Gtk.Widget"/> or <see langword="null"/> if no child widget is set
        /// </para></returns>
        public Gtk.Widget? GetChild()
        {
            var rawResult = Adw.Internal.Bin.GetChild(Handle.DangerousGetHandle());
            // false means the child is not transferred, so the wrapper does not take over a
            // reference. The accessibility getters above pass true instead.
            var result = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(rawResult, false);
            return result;
        }
        /// <summary>
        /// <para>Sets the child widget of <c>self</c>.
        /// </para>
        /// </summary>
        public void SetChild(Gtk.Widget? child)
        {
            // null is sent as a null pointer. No cast is needed here because the argument is
            // already a Gtk.Widget.
            Adw.Internal.Bin.SetChild(Handle.DangerousGetHandle(), child?.Handle.DangerousGetHandle() ?? IntPtr.Zero);
        }

        /// <summary>
        /// "child" must match the native property name exactly.
        /// </summary>
        public static readonly GObject.Property<Gtk.Widget?, Bin> ChildPropertyDefinition = new("child", "Child");

        /// <summary>
        /// Goes through the GObject property instead of GetChild and SetChild; both reach the same
        /// native child.
        /// </summary>
        public Gtk.Widget? Child {
            get => ChildPropertyDefinition.Get(this);
            set => ChildPropertyDefinition.Set(this, value);
        }
    }
}
