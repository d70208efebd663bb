namespace Adw;

[GObject.HandleAttribute<Adw.Internal.ToggleGroupHandle>]
public sealed partial class ToggleGroup : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Buildable, Gtk.ConstraintTarget, Gtk.Orientable, GObject.InstanceFactory
{
    protected internal ToggleGroup(Adw.Internal.ToggleGroupHandle handle) : base(handle)
    {
    }

    [System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public ToggleGroup(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
    {
    }

    [System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected ToggleGroup(GObject.CreationData data) : base(data)
    {
    }

    public static ToggleGroup NewWithProperties(GObject.ConstructArgument[] constructArguments)
    {
        // Goes through CreateInstance, so a group built from construct arguments gets the same
        // sink and toggle-reference setup as one built with New.
        ToggleGroup self = CreateInstance(GObject.Internal.Object.NewWithProperties(
            type: GetGType(),
            constructArguments: constructArguments));
        return self;
    }

    public static ToggleGroup NewFromPointer(System.IntPtr ptr, bool ownsHandle)
    {
        // ownsHandle tells the wrapper whether the pointer carries a reference the caller is
        // handing over. Pass false for a borrowed pointer.
        return GObject.Internal.InstanceWrapper.WrapHandle<ToggleGroup>(ptr, ownsHandle);
    }

    [Version("1.7")]
    public static ToggleGroup New()
    {
        ToggleGroup self = CreateInstance(Internal.ToggleGroup.New());
        return self;
    }

    /// <summary>
    /// Used only for pointers just returned by a native constructor. Widgets are initially unowned,
    /// so such a pointer carries a floating reference.
    /// </summary>
    static ToggleGroup CreateInstance(System.IntPtr ptr)
    {
        Adw.Internal.ToggleGroupHandle handle = new Adw.Internal.ToggleGroupHandle(ptr);
        var self = new ToggleGroup(handle);
        // The toggle reference must be in place before the construction reference is dropped
        // below. In the other order the native object could be freed while the wrapper still
        // points at it.
        GObject.Internal.InstanceCache.AddToggleRef(self);
        // RefSink turns the floating reference into a normal one, and Unref then releases it. This
        // leaves the toggle reference as the wrapper's hold on the object.
        GObject.Internal.Object.RefSink(self.Handle.DangerousGetHandle());
        GObject.Internal.Object.Unref(self.Handle.DangerousGetHandle());
        {
            return self;
        }
    }

    /// <summary>
    /// The managed object does not exist yet when this handle is made, so the reference setup is
    /// deferred into Setup, which receives the constructed wrapper.
    /// </summary>
    static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
    {
        var handle = new Adw.Internal.ToggleGroupHandle(
            GObject.Internal.Object.NewWithProperties(
            type: GetGType(),
            constructArguments: arguments));

        return new GObject.CreationData
        {
            Handle = handle,
            Setup = (obj) =>
            {
                // Same order as in CreateInstance: add the toggle reference first, then sink and
                // drop the construction reference.
                GObject.Internal.InstanceCache.AddToggleRef(obj);
                var handle = obj.Handle.DangerousGetHandle();
                GObject.Internal.Object.RefSink(handle);
                GObject.Internal.Object.Unref(handle);
            },
        };
    }

    public new static GObject.Type GetGType()
    {
        return (GObject.Type)Adw.Internal.ToggleGroup.GetGType();
    }

    /// <summary>
    /// Wraps a pointer to an already existing object. There is no fresh floating construction
    /// reference to sink here, so only the toggle reference is added.
    /// </summary>
    static object GObject.InstanceFactory.Create(System.IntPtr ptr, bool ownsHandle)
    {
        Adw.Internal.ToggleGroupHandle handle = new Adw.Internal.ToggleGroupHandle(ptr);
        var self = new ToggleGroup(handle);
        GObject.Internal.InstanceCache.AddToggleRef(self);
        return self;
    }

    [Version("4.14")]
    public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
    {
        // The UTF-8 copy of the message stays alive until the method ends, which is after the
        // native call has returned.
        using var messageOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
        Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageOwnedHandle, priority);
    }

    [Version("4.22")]
    public string GetAccessibleId()
    {
        return Gtk.Internal.Accessible.GetAccessibleId(Handle.DangerousGetHandle()).ConvertToString();
    }

    [Version("4.10")]
    public Gtk.Accessible GetAccessibleParent()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), ownedRef: true)!;
    }

    public Gtk.AccessibleRole GetAccessibleRole()
    {
        var result = Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
        return result;
    }

    [Version("4.10")]
    public Gtk.ATContext GetAtContext()
    {
        return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), ownedRef: true)!;
    }

    [Version("4.10")]
    public bool GetBounds(out int x, out int y, out int width, out int height)
    {
        // When the result is false, the out values carry no usable bounds.
        var retval = Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
        return retval;
    }

    [Version("4.10")]
    public Gtk.Accessible GetFirstAccessibleChild()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), ownedRef: true)!;
    }

    [Version("4.10")]
    public Gtk.Accessible GetNextAccessibleSibling()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), ownedRef: true)!;
    }

    [Version("4.10")]
    public bool GetPlatformState(Gtk.AccessiblePlatformState state)
    {
        var retval = Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
        return retval;
    }

    public void ResetProperty(Gtk.AccessibleProperty property)
    {
        Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
    }

    public void ResetRelation(Gtk.AccessibleRelation relation)
    {
        Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
    }

    public void ResetState(Gtk.AccessibleState state)
    {
        Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
    }

    [Version("4.10")]
    public void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
    {
        Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parent is null ? System.IntPtr.Zero : ((GObject.Object)parent).Handle.DangerousGetHandle(), nextSibling is null ? System.IntPtr.Zero : ((GObject.Object)nextSibling).Handle.DangerousGetHandle());
    }

    [Version("4.10")]
    public void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
    {
        Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSibling is null ? System.IntPtr.Zero : ((GObject.Object)newSibling).Handle.DangerousGetHandle());
    }

    [Version("4.18")]
    public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
    {
        Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
    }

    public string GetBuildableId()
    {
        return Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle()).ConvertToString();
    }

    public Gtk.Orientation GetOrientation()
    {
        var result = Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());
        return result;
    }

    public void SetOrientation(Gtk.Orientation orientation)
    {
        Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), orientation);
    }

    /// <summary>
    /// The accessible role of the given <see cref="Gtk.Accessible"/> implementation.
    ///
    /// The accessible role cannot be changed once set.
    /// </summary>
    public Gtk.AccessibleRole AccessibleRole { get
    {
        return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
    }
        set
        {
            // There is no direct native setter call here; the value is written through the role's
            // property definition on Gtk.Accessible.
            Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
        }
    }

    Gtk.Orientation Gtk.Orientable.Orientation { get
    {
        return Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());
    }
        set
        {
            Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// Adds a toggle to the group.
    /// </summary>
    [Version("1.7")]
    public void Add(Toggle toggle)
    {
        // This extra reference is the one handed to the group, so the reference held by the
        // managed Toggle stays valid once the group owns the toggle.
        GObject.Internal.Object.Ref(toggle.Handle.DangerousGetHandle());
        // The toggle is appended after the existing ones, so its index equals the toggle count
        // before the call.
        Internal.ToggleGroup.Add(Handle.DangerousGetHandle(), toggle.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the index of the currently active toggle.
    /// </summary>
    [Version("1.7")]
    public uint GetActive()
    {
        var result = Internal.ToggleGroup.GetActive(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// Gets the name of the currently active toggle.
    /// </summary>
    [Version("1.7")]
    public string? GetActiveName()
    {
        return Internal.ToggleGroup.GetActiveName(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// Whether the toggles in the group can be shrinked.
    /// </summary>
    [Version("1.7")]
    public bool GetCanShrink()
    {
        var result = Internal.ToggleGroup.GetCanShrink(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// Whether all the toggles in the group have equal widths.
    /// </summary>
    [Version("1.7")]
    public bool GetHomogeneous()
    {
        var result = Internal.ToggleGroup.GetHomogeneous(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// Gets the number of toggles in the group.
    /// </summary>
    [Version("1.7")]
    public uint GetNToggles()
    {
        var result = Internal.ToggleGroup.GetNToggles(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// Gets the toggle at the given position.
    /// </summary>
    [Version("1.7")]
    public Toggle? GetToggle(uint index)
    {
        // The group keeps ownership of the returned toggle, so no reference is transferred to the
        // wrapper. Returns null when no toggle is found at that index.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Toggle>(Internal.ToggleGroup.GetToggle(Handle.DangerousGetHandle(), index), ownedRef: false);
    }

    /// <summary>
    /// Gets the toggle with the given name.
    /// </summary>
    [Version("1.7")]
    public Toggle? GetToggleByName(string name)
    {
        // Unlike SetActiveName, the name goes through a non-nullable string handle, so a real name
        // must be passed.
        using var nameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Toggle>(Internal.ToggleGroup.GetToggleByName(Handle.DangerousGetHandle(), nameOwnedHandle), ownedRef: false);
    }

    /// <summary>
    /// Returns the model containing the toggles of the toggle group.
    /// </summary>
    public Gtk.SelectionModel GetToggles()
    {
        // The caller receives a reference to the model, and the wrapper takes that reference over.
        var result = GObject.Internal.InstanceWrapper.WrapHandle<Gtk.SelectionModelHelper>(Internal.ToggleGroup.GetToggles(Handle.DangerousGetHandle()), ownedRef: true)!;
        return result;
    }

    /// <summary>
    /// Removes a toggle from the group.
    ///
    /// If the toggle is the last toggle of the group, the
    /// group will be empty afterwards.
    /// </summary>
    [Version("1.7")]
    public void Remove(Toggle toggle)
    {
        // No reference is dropped here; the group releases the one it took in Add.
        Internal.ToggleGroup.Remove(Handle.DangerousGetHandle(), toggle.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Removes all toggles from the group.
    /// </summary>
    [Version("1.7")]
    public void RemoveAll()
    {
        Internal.ToggleGroup.RemoveAll(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Sets the index of the currently active toggle.
    /// </summary>
    [Version("1.7")]
    public void SetActive(uint active)
    {
        // Active is a position, so it refers to a different toggle after an earlier toggle is
        // removed.
        Internal.ToggleGroup.SetActive(Handle.DangerousGetHandle(), active);
    }

    /// <summary>
    /// Sets the name of the currently active toggle.
    ///
    /// If no toggle with a matching name was found, the active
    /// toggle will not be changed.
    /// </summary>
    [Version("1.7")]
    public void SetActiveName(string? name)
    {
        // A null name is passed on as a native null, unlike the name given to GetToggleByName.
        using var nameOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(name);
        Internal.ToggleGroup.SetActiveName(Handle.DangerousGetHandle(), nameOwnedHandle);
    }

    /// <summary>
    /// Sets whether the toggles in the group can be shrinked.
    ///
    /// This is used when the group doesn't fit to its assigned size.
    /// </summary>
    [Version("1.7")]
    public void SetCanShrink(bool canShrink)
    {
        Internal.ToggleGroup.SetCanShrink(Handle.DangerousGetHandle(), canShrink);
    }

    /// <summary>
    /// Sets whether all the toggles in the group should have equal widths.
    /// </summary>
    [Version("1.7")]
    public void SetHomogeneous(bool homogeneous)
    {
        Internal.ToggleGroup.SetHomogeneous(Handle.DangerousGetHandle(), homogeneous);
    }

    /// <summary>
    /// The index of the active toggle.
    ///
    /// If there is no active toggle, the property is `GTK_INVALID_LIST_POSITION`.
    /// </summary>
    public uint Active { get
    {
        // With no active toggle this returns GTK_INVALID_LIST_POSITION, which is uint.MaxValue
        // (4294967295) and never a valid index. Check for it before using the value with
        // GetToggle.
        return Internal.ToggleGroup.GetActive(Handle.DangerousGetHandle());
    }
        set
        {
            Internal.ToggleGroup.SetActive(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The name of the active toggle, or `NULL` if no toggle is active.
    /// </summary>
    public string? ActiveName { get
    {
            // Read and written through the GObject property "active-name" rather than through the
            // direct getter and setter.
            return ActiveNamePropertyDefinition.Get(this);
        }
            set
        {
            ActiveNamePropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// Whether the toggles in the group can be shrinked.
    ///
    /// See [method@Toggle.set_use_ellipsize] for details about the ellipsization.
    /// </summary>
    public bool CanShrink { get
    {
        return Internal.ToggleGroup.GetCanShrink(Handle.DangerousGetHandle());
    }
        set
        {
            Internal.ToggleGroup.SetCanShrink(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// Whether all the toggles in the group should have equal widths.
    /// </summary>
    public bool Homogeneous { get
    {
        return Internal.ToggleGroup.GetHomogeneous(Handle.DangerousGetHandle());
    }
        set
        {
            Internal.ToggleGroup.SetHomogeneous(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The number of toggles in the group.
    /// </summary>
    public uint NToggles { get
    {
        return Internal.ToggleGroup.GetNToggles(Handle.DangerousGetHandle());
    } }

    /// <summary>
    /// The model containing the toggles of the toggle group.
    /// </summary>
    public Gtk.SelectionModel Toggles { get
    {
            // Read through the GObject property "toggles", whereas GetToggles calls the native
            // getter directly.
            return TogglesPropertyDefinition.Get(this);
        }
    }
    /// <summary>
    /// The first argument is the native GObject property name and the second is the matching CLR
    /// property name. The native name must match the property the widget registers, or get and set
    /// calls through these definitions will not find it.
    /// </summary>
    public static readonly GObject.Property<uint, ToggleGroup> ActivePropertyDefinition = new("active", "Active");
    public static readonly GObject.Property<string, ToggleGroup> ActiveNamePropertyDefinition = new("active-name", "ActiveName");
    public static readonly GObject.Property<bool, ToggleGroup> CanShrinkPropertyDefinition = new("can-shrink", "CanShrink");
    public static readonly GObject.Property<bool, ToggleGroup> HomogeneousPropertyDefinition = new("homogeneous", "Homogeneous");
    public static readonly GObject.Property<uint, ToggleGroup> NTogglesPropertyDefinition = new("n-toggles", "NToggles");
    public static readonly GObject.Property<Gtk.SelectionModel, ToggleGroup> TogglesPropertyDefinition = new("toggles", "Toggles");
}
