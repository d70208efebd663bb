namespace Adw;

/// <include file="Documentation/Adw/Adw.SidebarSection.xml" path="Class/*" />
[GObject.HandleAttribute<Adw.Internal.SidebarSectionHandle>]
public sealed class SidebarSection : GObject.Object, Gtk.Buildable, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, GObject.InstanceFactory
{
    protected internal SidebarSection(Adw.Internal.SidebarSectionHandle handle) : base(handle)
    {
    }

#pragma warning disable CS0612, CS0618
    /// <summary>
    /// Constructs a new instance of a <see cref="Adw.SidebarSection" />.
    /// </summary>
    [System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public SidebarSection(params GObject.ConstructArgument[] constructArguments)
        : this(CreateLegacy(constructArguments))
    {
    }


    [System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected SidebarSection(GObject.CreationData data) : base(data)
    {
    }
#pragma warning restore CS0612,CS0618

    /// <summary>
    /// Creates a new instance of <see cref="Adw.SidebarSection"/>.
    /// </summary>
    /// <remark>
    /// Construct a new <see cref="Adw.SidebarSection" /> using the provided  construction properties.
    /// </remark>
    /// <param name="constructArguments">The construction arguments used to create the object.</param>
    /// <returns>The new instance.</returns>
    public static SidebarSection NewWithProperties(GObject.ConstructArgument[] constructArguments)
    {
        return CreateInstance(GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments));
    }

    /// <summary>
    /// Creates a new instance of <see cref="Adw.SidebarSection"/> from an existing native instance.
    /// </summary>
    /// <returns>The created instance</returns>
    public static SidebarSection NewFromPointer(nint ptr, bool ownsHandle)
    {
        return GObject.Internal.InstanceWrapper.WrapHandle<SidebarSection>(ptr, ownsHandle);
    }

    /// <summary>
    /// Creates a new [class`SidebarSection].
    /// </summary>
    [VersionAttribute("1.9")]
    public static SidebarSection New()
    {
        return CreateInstance(Adw.Internal.SidebarSection.New());
    }

    /// <summary>
    /// Same handover as for items: add the toggle reference first, then drop the reference returned
    /// by the constructor. Reversing the steps could free the object.
    /// </summary>
    private static SidebarSection CreateInstance(System.IntPtr ptr)
    {
        var instance = new SidebarSection(new Adw.Internal.SidebarSectionHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        GObject.Internal.Object.Unref(ptr);
        return instance;
    }

    /// <summary>
    /// The native object is created at once, while the reference handover waits until Setup runs on
    /// the finished managed object.
    /// </summary>
    private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
    {
        var handle = new Adw.Internal.SidebarSectionHandle(GObject.Internal.Object.NewWithProperties(GetGType(), arguments));
    return new GObject.CreationData
    {
        Handle = handle,
        Setup = obj =>
        {
            GObject.Internal.InstanceCache.AddToggleRef(obj);
            GObject.Internal.Object.Unref(obj.Handle.DangerousGetHandle());
        }
    };
}

    public static new GObject.Type GetGType()
    {
        return (GObject.Type) Adw.Internal.SidebarSection.GetGType();
    }

    /// <summary>
    /// Adds a toggle reference to an existing native object and unreferences nothing.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint ptr, bool own)
    {
        var instance = new Adw.SidebarSection(new Adw.Internal.SidebarSectionHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        return instance;
    }

    /// <summary>
    /// Gets the value of the [property`Gtk.Buildable:buildable-id] property.
    ///
    /// Gets the `buildable-id` property.
    /// </summary>
    public string? GetBuildableId()
    {
        // Reads through the Gtk.Buildable interface, using this object's own handle.
        var retval = Gtk.Internal.Buildable.GetBuildableId(this.Handle.DangerousGetHandle());
        return retval.ConvertToString();
    }

    /// <summary>
    /// Adds @item to @self at the end of @self.
    /// </summary>
    /// <param name="item">
    /// the item to add
    /// </param>
    [VersionAttribute("1.9")]
    public void Append(Adw.SidebarItem item)
    {
        // Adds a reference before the call because the native append takes over one reference to
        // the item. Without it, the wrapper's own reference would be consumed and released twice.
        GObject.Internal.Object.Ref(item.Handle.DangerousGetHandle());
        Adw.Internal.SidebarSection.Append(Handle.DangerousGetHandle(), item.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Binds an existing @model to @self.
    ///
    /// The contents of @self are cleared and then filled with sidebar items that are
    /// copies of the items in @model.
    ///
    /// Downstream changes to @model will be also be copied to @self until
    /// [method@Adw.SidebarSection.unbind_model] is called.
    /// </summary>
    /// <param name="model">
    /// the `GListModel` to bind to
    /// </param>
    /// <param name="createItemFunc">
    /// function to use to create items.
    /// </param>
    /// <remarks>
    /// <para>
    /// Binding is used by [class@Adw.Sidebar] to populate sections from a list model. In
    /// most cases the backing list model will be the same as the model backing the
    /// [class@Adw.Sidebar] itself.
    /// </para>
    /// </remarks>
    [VersionAttribute("1.9")]
    public void BindModel(Gio.ListModel model, Adw.SidebarSectionCreateItemFunc createItemFunc)
    {
        // The wrapper keeps createItemFunc reachable for as long as native code may call it. It is
        // released through DestroyNotify when the section drops the callback, for example on
        // unbind or a later bind.
        var createItemFuncWrapper = new Adw.Internal.SidebarSectionCreateItemFuncNotifiedHandler(createItemFunc);
        // A null model becomes a null pointer. User data is always zero because the wrapper
        // already carries the delegate.
        Adw.Internal.SidebarSection.BindModel(Handle.DangerousGetHandle(), ((GObject.Object?) model)?.Handle.DangerousGetHandle() ?? System.IntPtr.Zero, createItemFuncWrapper.NativeCallback, System.IntPtr.Zero, createItemFuncWrapper.DestroyNotify);
    }

    /// <summary>
    /// Gets the item at the given @index from @self.
    /// </summary>
    /// <param name="index">
    /// the index of the item to get
    /// </param>
    [VersionAttribute("1.9")]
    public Adw.SidebarItem? GetItem(uint index)
    {
        // Returns a borrowed reference, so the wrapper adds its own. An index past the end yields
        // null.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.SidebarItem>(Adw.Internal.SidebarSection.GetItem(Handle.DangerousGetHandle(), index), false);
    }

    /// <summary>
    /// Gets the value of the [property`SidebarSection:items] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public Gio.ListModel GetItems()
    {
        // Unlike the other getters, this takes over the returned reference (true), so it must not
        // be wrapped as borrowed.
        return GObject.Internal.InstanceWrapper.WrapHandle<Gio.ListModelHelper>(Adw.Internal.SidebarSection.GetItems(Handle.DangerousGetHandle()), true)!;
    }

    /// <summary>
    /// Gets the value of the [property`SidebarSection:menu-model] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public Gio.MenuModel? GetMenuModel()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gio.MenuModel>(Adw.Internal.SidebarSection.GetMenuModel(Handle.DangerousGetHandle()), false);
    }

    /// <summary>
    /// Gets the value of the [property`SidebarSection:sidebar] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public Adw.Sidebar GetSidebar()
    {
        // The null-forgiving operator hides null for a section not attached to a sidebar.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.Sidebar>(Adw.Internal.SidebarSection.GetSidebar(Handle.DangerousGetHandle()), false)!;
    }

    /// <summary>
    /// Gets the value of the [property`SidebarSection:title] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public string? GetTitle()
    {
        var retval = Adw.Internal.SidebarSection.GetTitle(Handle.DangerousGetHandle());
        return retval.ConvertToString();
    }

    /// <summary>
    /// Adds @item to @self at the given position.
    ///
    /// See [method@Adw.SidebarSection.append].
    /// </summary>
    /// <param name="item">
    /// the item to add
    /// </param>
    /// <param name="position">
    /// the position where to add @item
    /// </param>
    [VersionAttribute("1.9")]
    public void Insert(Adw.SidebarItem item, int position)
    {
        // Adds a reference because the native insert takes one over, as in Append.
        GObject.Internal.Object.Ref(item.Handle.DangerousGetHandle());
        Adw.Internal.SidebarSection.Insert(Handle.DangerousGetHandle(), item.Handle.DangerousGetHandle(), position);
    }

    /// <summary>
    /// Adds @item to @self at the beginning of @self.
    /// </summary>
    /// <param name="item">
    /// the item to add
    /// </param>
    [VersionAttribute("1.9")]
    public void Prepend(Adw.SidebarItem item)
    {
        // Adds a reference because the native prepend takes one over, as in Append.
        GObject.Internal.Object.Ref(item.Handle.DangerousGetHandle());
        Adw.Internal.SidebarSection.Prepend(Handle.DangerousGetHandle(), item.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Removes @item from @self.
    /// </summary>
    /// <param name="item">
    /// the item to remove
    /// </param>
    [VersionAttribute("1.9")]
    public void Remove(Adw.SidebarItem item)
    {
        // No reference is added or dropped here. The native side releases the one it took on
        // insertion.
        Adw.Internal.SidebarSection.Remove(Handle.DangerousGetHandle(), item.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Removes all items from @self.
    /// </summary>
    [VersionAttribute("1.9")]
    public void RemoveAll()
    {
        Adw.Internal.SidebarSection.RemoveAll(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Sets the […] menu of the section.
    ///
    /// Sets the value of the [property`SidebarSection:menu-model] property.
    /// </summary>
    /// <param name="menuModel">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetMenuModel(Gio.MenuModel? menuModel)
    {
        // Null clears the menu. The model is passed as a borrowed pointer.
        Adw.Internal.SidebarSection.SetMenuModel(Handle.DangerousGetHandle(), menuModel == null ? System.IntPtr.Zero : menuModel.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Sets the header of the section.
    ///
    /// Sets the value of the [property`SidebarSection:title] property.
    /// </summary>
    /// <param name="title">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetTitle(string? title)
    {
        // The native string lasts only for the duration of the native call.
        using var titleNativeHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(title);
        Adw.Internal.SidebarSection.SetTitle(Handle.DangerousGetHandle(), titleNativeHandle);
    }

    /// <summary>
    /// A model containing the section's items.
    ///
    /// The returned model is owned by the `AdwSidebarSection` object.
    /// </summary>
    public Gio.ListModel Items { get => Adw.SidebarSection.ItemsPropertyDefinition.Get(this); }

    /// <summary>
    /// The […] menu model used by this section, if existing.
    /// </summary>
    public Gio.MenuModel? MenuModel { get => Adw.SidebarSection.MenuModelPropertyDefinition.Get(this); set => Adw.SidebarSection.MenuModelPropertyDefinition.Set(this, value); }

    /// <summary>
    /// The sidebar to which @self is attached.
    /// </summary>
    public Adw.Sidebar Sidebar { get => Adw.SidebarSection.SidebarPropertyDefinition.Get(this); }

    /// <summary>
    /// The optional title of the section.
    /// </summary>
    public string? Title { get => Adw.SidebarSection.TitlePropertyDefinition.Get(this); set => Adw.SidebarSection.TitlePropertyDefinition.Set(this, value); }
    /// <summary>A model containing the section's items.
    ///
    /// The returned model is owned by the `AdwSidebarSection` object.</summary>
    public static readonly GObject.Property<Gio.ListModel, Adw.SidebarSection> ItemsPropertyDefinition = new GObject.Property<Gio.ListModel, Adw.SidebarSection>("items", "Items");

    /// <summary>The […] menu model used by this section, if existing.</summary>
    public static readonly GObject.Property<Gio.MenuModel?, Adw.SidebarSection> MenuModelPropertyDefinition = new GObject.Property<Gio.MenuModel?, Adw.SidebarSection>("menu-model", "MenuModel");

    /// <summary>The sidebar to which @self is attached.</summary>
    public static readonly GObject.Property<Adw.Sidebar?, Adw.SidebarSection> SidebarPropertyDefinition = new GObject.Property<Adw.Sidebar?, Adw.SidebarSection>("sidebar", "Sidebar");

    /// <summary>The optional title of the section.</summary>
    public static readonly GObject.Property<string?, Adw.SidebarSection> TitlePropertyDefinition = new GObject.Property<string?, Adw.SidebarSection>("title", "Title");
}
