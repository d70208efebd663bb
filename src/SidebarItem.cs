namespace Adw;

/// <include file="Documentation/Adw/Adw.SidebarItem.xml" path="Class/*" />
[GObject.HandleAttribute<Adw.Internal.SidebarItemHandle>]
public class SidebarItem : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory
{
    protected internal SidebarItem(Adw.Internal.SidebarItemHandle handle) : base(handle)
    {
    }

#pragma warning disable CS0612, CS0618
    /// <summary>
    /// Constructs a new instance of a <see cref="Adw.SidebarItem" />.
    /// </summary>
    [System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public SidebarItem(params GObject.ConstructArgument[] constructArguments)
        : this(CreateLegacy(constructArguments))
    {
    }


    [System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected SidebarItem(GObject.CreationData data) : base(data)
    {
    }
#pragma warning restore CS0612,CS0618

    /// <summary>
    /// Creates a new instance of <see cref="Adw.SidebarItem"/>.
    /// </summary>
    /// <remark>
    /// Construct a new <see cref="Adw.SidebarItem" /> using the provided  construction properties.
    /// </remark>
    /// <param name="constructArguments">The construction arguments used to create the object.</param>
    /// <returns>The new instance.</returns>
    public static SidebarItem NewWithProperties(GObject.ConstructArgument[] constructArguments)
    {
        // NewWithProperties returns a new object with a full reference, which CreateInstance takes
        // over.
        return CreateInstance(GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments));
    }

    /// <summary>
    /// Creates a new instance of <see cref="Adw.SidebarItem"/> from an existing native instance.
    /// </summary>
    /// <returns>The created instance</returns>
    public static SidebarItem NewFromPointer(nint ptr, bool ownsHandle)
    {
        // ownsHandle decides whether the wrapper takes over a reference held by the caller or adds
        // its own.
        return GObject.Internal.InstanceWrapper.WrapHandle<SidebarItem>(ptr, ownsHandle);
    }

    /// <summary>
    /// Creates a new [class`SidebarItem] with the given sidebar item title.
    /// </summary>
    [VersionAttribute("1.9")]
    public static SidebarItem New(string title)
    {
        // Title must not be null. The native copy of the string lives only until the end of this
        // method, so the native call must not keep the pointer.
        using var titleNativeHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(title);
        return CreateInstance(Adw.Internal.SidebarItem.New(titleNativeHandle));
    }

    /// <summary>
    /// Wraps a pointer that arrives holding a full reference. The toggle reference is added first
    /// and the original reference dropped second. In the reverse order the count could reach zero
    /// and the native object be freed before the wrapper holds it.
    /// </summary>
    private static SidebarItem CreateInstance(System.IntPtr ptr)
    {
        // The wrapper and its handle exist before any reference work, so AddToggleRef has an
        // instance to register.
        var instance = new SidebarItem(new Adw.Internal.SidebarItemHandle(ptr));
        // From here the native object keeps the managed wrapper alive through the toggle reference
        // while other native owners still hold it.
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        // Drops the reference returned by the constructor call, leaving the toggle reference as
        // the one the wrapper owns. The count never passes through zero because the toggle
        // reference is already in place.
        GObject.Internal.Object.Unref(ptr);
        return instance;
    }

    /// <summary>
    /// Used only by the obsolete params constructor. The native object is created now, but the
    /// reference handover waits for Setup, which runs once the base constructor has built the
    /// managed object.
    /// </summary>
    private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
    {
        var handle = new Adw.Internal.SidebarItemHandle(GObject.Internal.Object.NewWithProperties(GetGType(), arguments));
    return new GObject.CreationData
    {
        Handle = handle,
        Setup = obj =>
        {
            // Same order as in CreateInstance: the toggle reference goes first and the creation
            // reference is released second.
            GObject.Internal.InstanceCache.AddToggleRef(obj);
            GObject.Internal.Object.Unref(obj.Handle.DangerousGetHandle());
        }
    };
}

    public static new GObject.Type GetGType()
    {
        return (GObject.Type) Adw.Internal.SidebarItem.GetGType();
    }

    /// <summary>
    /// Wraps a native object that already exists. A toggle reference is added but nothing is
    /// unreferenced here, unlike CreateInstance.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint ptr, bool own)
    {
        var instance = new Adw.SidebarItem(new Adw.Internal.SidebarItemHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        return instance;
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:drag-motion-activate] property.
    ///
    /// If this function returns `true` , then the sidebar item will be automatically
    /// activated when a value is being dragged over it.
    /// </summary>
    [VersionAttribute("1.9")]
    public bool GetDragMotionActivate()
    {
        return Adw.Internal.SidebarItem.GetDragMotionActivate(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:enabled] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public bool GetEnabled()
    {
        return Adw.Internal.SidebarItem.GetEnabled(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:icon-name] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public string GetIconName()
    {
        // Converts a possibly null native string. The declared return type is non-nullable, but a
        // null pointer still converts to null.
        return Adw.Internal.SidebarItem.GetIconName(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:icon-paintable] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public Gdk.Paintable GetIconPaintable()
    {
        // The getter does not hand over a reference (false), so the wrapper adds its own instead
        // of taking one. The null-forgiving operator hides a null result from the compiler.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gdk.PaintableHelper>(Adw.Internal.SidebarItem.GetIconPaintable(Handle.DangerousGetHandle()), false)!;
    }

    /// <summary>
    /// Gets the position of @self within its sidebar, or within its section while that section
    /// is in no sidebar.
    ///
    /// Returns 0 if item is not attached to any [class@SidebarSection].
    /// </summary>
    [VersionAttribute("1.9")]
    public uint GetIndex()
    {
        // Unattached items return 0, the same as the first position. Check the section before
        // using the value as an index.
        return Adw.Internal.SidebarItem.GetIndex(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:section] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public Adw.SidebarSection GetSection()
    {
        // The section is borrowed, not owned. The null-forgiving operator hides null for an item
        // that is not in any section.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.SidebarSection>(Adw.Internal.SidebarItem.GetSection(Handle.DangerousGetHandle()), false)!;
    }

    /// <summary>
    /// Gets the position of @self within its section.
    ///
    /// Returns 0 if item is not attached to any [class@SidebarSection].
    /// </summary>
    [VersionAttribute("1.9")]
    public uint GetSectionIndex()
    {
        // Gives 0, as GetIndex does, when the item is detached.
        return Adw.Internal.SidebarItem.GetSectionIndex(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:subtitle] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public string? GetSubtitle()
    {
        var retval = Adw.Internal.SidebarItem.GetSubtitle(Handle.DangerousGetHandle());
        return retval.ConvertToString();
    }

    /// <summary>
    /// Gets the `suffix` widget of @self.
    /// </summary>
    [VersionAttribute("1.9")]
    public Gtk.Widget GetSuffix()
    {
        // The suffix may be null even though the return type does not say so.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(Adw.Internal.SidebarItem.GetSuffix(Handle.DangerousGetHandle()), false)!;
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:title] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public string? GetTitle()
    {
        var retval = Adw.Internal.SidebarItem.GetTitle(Handle.DangerousGetHandle());
        return retval.ConvertToString();
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:tooltip] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public string? GetTooltip()
    {
        var retval = Adw.Internal.SidebarItem.GetTooltip(Handle.DangerousGetHandle());
        return retval.ConvertToString();
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:use-underline] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public bool GetUseUnderline()
    {
        return Adw.Internal.SidebarItem.GetUseUnderline(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the value of the [property`SidebarItem:visible] property.
    /// </summary>
    [VersionAttribute("1.9")]
    public bool GetVisible()
    {
        return Adw.Internal.SidebarItem.GetVisible(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Flag indicating whether to activate @self whenever a value is being dragged
    /// over it.
    ///
    /// This helps reducing the amount of boilerplate needed for drag and drop.
    ///
    /// See [method@Gtk.DropControllerMotion] for more information.
    ///
    /// Sets the value of the [property`SidebarItem:drag-motion-activate] property.
    /// </summary>
    /// <param name="dragMotionActivate">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetDragMotionActivate(bool dragMotionActivate)
    {
        Adw.Internal.SidebarItem.SetDragMotionActivate(Handle.DangerousGetHandle(), dragMotionActivate);
    }

    /// <summary>
    /// Sets whether the sidebar item can be selected.
    ///
    /// Sets the value of the [property`SidebarItem:enabled] property.
    /// </summary>
    /// <param name="enabled">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetEnabled(bool enabled)
    {
        Adw.Internal.SidebarItem.SetEnabled(Handle.DangerousGetHandle(), enabled);
    }

    /// <summary>
    /// Sets the icon name of the sidebar item.
    ///
    /// Sets the value of the [property`SidebarItem:icon-name] property.
    /// </summary>
    /// <param name="iconName">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetIconName(string iconName)
    {
        // Null is allowed here and is passed on as a null pointer.
        using var iconNameNativeHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(iconName);
        Adw.Internal.SidebarItem.SetIconName(Handle.DangerousGetHandle(), iconNameNativeHandle);
    }

    /// <summary>
    /// Sets the icon of the sidebar item from a paintable.
    ///
    /// Sets the value of the [property`SidebarItem:icon-paintable] property.
    /// </summary>
    /// <param name="paintable">
    /// the new property value
    /// </param>
    /// <remarks>
    /// <para>
    /// The paintable will not adapt to colors that depend on context or state.
    /// </para>
    /// </remarks>
    [VersionAttribute("1.9")]
    public void SetIconPaintable(Gdk.Paintable? paintable)
    {
        // Passing null sends a null pointer, which clears the icon paintable. The native side gets
        // a borrowed pointer, and no reference is added here.
        Adw.Internal.SidebarItem.SetIconPaintable(Handle.DangerousGetHandle(), paintable == null ? System.IntPtr.Zero : ((GObject.Object) paintable).Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Sets the secondary text of the sidebar item.
    ///
    /// Sets the value of the [property`SidebarItem:subtitle] property.
    /// </summary>
    /// <param name="subtitle">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetSubtitle(string? subtitle)
    {
        using var subtitleNativeHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(subtitle);
        Adw.Internal.SidebarItem.SetSubtitle(Handle.DangerousGetHandle(), subtitleNativeHandle);
    }

    /// <summary>
    /// Sets the suffix widget of the sidebar item.
    ///
    /// Sets the value of the [property`SidebarItem:suffix] property.
    /// </summary>
    /// <param name="suffix">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetSuffix(Gtk.Widget suffix)
    {
        // A null suffix becomes a null pointer, which removes the current suffix.
        Adw.Internal.SidebarItem.SetSuffix(Handle.DangerousGetHandle(), suffix == null ? System.IntPtr.Zero : suffix.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Sets the label of the sidebar item.
    ///
    /// This is used to display the item in the sidebar.
    ///
    /// Sets the value of the [property`SidebarItem:title] property.
    /// </summary>
    /// <param name="title">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetTitle(string? title)
    {
        // The native string is freed when the method returns, so the native setter has to copy it.
        using var titleNativeHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(title);
        Adw.Internal.SidebarItem.SetTitle(Handle.DangerousGetHandle(), titleNativeHandle);
    }

    /// <summary>
    /// Sets the tooltip of the sidebar item.
    ///
    /// Sets the value of the [property`SidebarItem:tooltip] property.
    /// </summary>
    /// <param name="tooltip">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetTooltip(string? tooltip)
    {
        using var tooltipNativeHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(tooltip);
        Adw.Internal.SidebarItem.SetTooltip(Handle.DangerousGetHandle(), tooltipNativeHandle);
    }

    /// <summary>
    /// Sets whether an underline in the text indicates a mnemonic.
    ///
    /// Sets the value of the [property`SidebarItem:use-underline] property.
    /// </summary>
    /// <param name="useUnderline">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetUseUnderline(bool useUnderline)
    {
        Adw.Internal.SidebarItem.SetUseUnderline(Handle.DangerousGetHandle(), useUnderline);
    }

    /// <summary>
    /// Sets whether the sidebar item is visible.
    ///
    /// Sets the value of the [property`SidebarItem:visible] property.
    /// </summary>
    /// <param name="visible">
    /// the new property value
    /// </param>
    [VersionAttribute("1.9")]
    public void SetVisible(bool visible)
    {
        Adw.Internal.SidebarItem.SetVisible(Handle.DangerousGetHandle(), visible);
    }

    /// <summary>
    /// Flag indicating whether to activate @self whenever a value is being dragged
    /// over it.
    ///
    /// This helps reducing the amount of boilerplate needed for drag and drop.
    ///
    /// See [method@Gtk.DropControllerMotion] for more information.
    /// </summary>
    public bool DragMotionActivate { get => Adw.Internal.SidebarItem.GetDragMotionActivate(Handle.DangerousGetHandle()); set => Adw.Internal.SidebarItem.SetDragMotionActivate(Handle.DangerousGetHandle(), value); }

    /// <summary>
    /// Whether the sidebar item can be selected.
    /// </summary>
    public bool Enabled { get => Adw.Internal.SidebarItem.GetEnabled(Handle.DangerousGetHandle()); set => Adw.Internal.SidebarItem.SetEnabled(Handle.DangerousGetHandle(), value); }

    /// <summary>
    /// The icon name associated with the sidebar item.
    /// </summary>
    public string? IconName { get => SidebarItem.IconNamePropertyDefinition.Get(this); set => SidebarItem.IconNamePropertyDefinition.Set(this, value); }

    /// <summary>
    /// The paintable associated with the sidebar item.
    ///
    /// The paintable will not adapt to colors that depend on context or state.
    /// </summary>
    public Gdk.Paintable? IconPaintable { get => SidebarItem.IconPaintablePropertyDefinition.Get(this); set => SidebarItem.IconPaintablePropertyDefinition.Set(this, value); }

    /// <summary>
    /// The section to which @self is attached.
    /// </summary>
    public Adw.SidebarSection? Section { get => SidebarItem.SectionPropertyDefinition.Get(this); }

    /// <summary>
    /// The optional secondary text of the sidebar item.
    /// </summary>
    public string? Subtitle { get => SidebarItem.SubtitlePropertyDefinition.Get(this); set => SidebarItem.SubtitlePropertyDefinition.Set(this, value); }

    /// <summary>
    /// The widget at the end of the sidebar item.
    /// </summary>
    public Gtk.Widget? Suffix { get => SidebarItem.SuffixPropertyDefinition.Get(this); set => SidebarItem.SuffixPropertyDefinition.Set(this, value); }

    /// <summary>
    /// The title of the sidebar item.
    /// </summary>
    public string? Title { get => SidebarItem.TitlePropertyDefinition.Get(this); set => SidebarItem.TitlePropertyDefinition.Set(this, value); }

    /// <summary>
    /// The tooltip of the sidebar item.
    /// </summary>
    public string? Tooltip { get => SidebarItem.TooltipPropertyDefinition.Get(this); set => SidebarItem.TooltipPropertyDefinition.Set(this, value); }

    /// <summary>
    /// Whether an underline in the text indicates a mnemonic.
    /// </summary>
    public bool UseUnderline { get => Adw.Internal.SidebarItem.GetUseUnderline(Handle.DangerousGetHandle()); set => Adw.Internal.SidebarItem.SetUseUnderline(Handle.DangerousGetHandle(), value); }

    /// <summary>
    /// Whether the sidebar item is visible.
    /// </summary>
    public bool Visible { get => Adw.Internal.SidebarItem.GetVisible(Handle.DangerousGetHandle()); set => Adw.Internal.SidebarItem.SetVisible(Handle.DangerousGetHandle(), value); }
    /// <summary>Flag indicating whether to activate @self whenever a value is being dragged
    /// over it.
    ///
    /// This helps reducing the amount of boilerplate needed for drag and drop.
    ///
    /// See [method@Gtk.DropControllerMotion] for more information.</summary>
    public static readonly GObject.Property<bool, Adw.SidebarItem> DragMotionActivatePropertyDefinition = new GObject.Property<bool, Adw.SidebarItem>("drag-motion-activate", "DragMotionActivate");

    /// <summary>Whether the sidebar item can be selected.</summary>
    public static readonly GObject.Property<bool, Adw.SidebarItem> EnabledPropertyDefinition = new GObject.Property<bool, Adw.SidebarItem>("enabled", "Enabled");

    /// <summary>The icon name associated with the sidebar item.</summary>
    public static readonly GObject.Property<string?, Adw.SidebarItem> IconNamePropertyDefinition = new GObject.Property<string?, Adw.SidebarItem>("icon-name", "IconName");

    /// <summary>The paintable associated with the sidebar item.
    ///
    /// The paintable will not adapt to colors that depend on context or state.</summary>
    public static readonly GObject.Property<Gdk.Paintable?, Adw.SidebarItem> IconPaintablePropertyDefinition = new GObject.Property<Gdk.Paintable?, Adw.SidebarItem>("icon-paintable", "IconPaintable");

    /// <summary>The section to which @self is attached.</summary>
    public static readonly GObject.Property<Adw.SidebarSection?, Adw.SidebarItem> SectionPropertyDefinition = new GObject.Property<Adw.SidebarSection?, Adw.SidebarItem>("section", "Section");

    /// <summary>The optional secondary text of the sidebar item.</summary>
    public static readonly GObject.Property<string?, Adw.SidebarItem> SubtitlePropertyDefinition = new GObject.Property<string?, Adw.SidebarItem>("subtitle", "Subtitle");

    /// <summary>The widget at the end of the sidebar item.</summary>
    public static readonly GObject.Property<Gtk.Widget?, Adw.SidebarItem> SuffixPropertyDefinition = new GObject.Property<Gtk.Widget?, Adw.SidebarItem>("suffix", "Suffix");

    /// <summary>The title of the sidebar item.</summary>
    public static readonly GObject.Property<string?, Adw.SidebarItem> TitlePropertyDefinition = new GObject.Property<string?, Adw.SidebarItem>("title", "Title");

    /// <summary>The tooltip of the sidebar item.</summary>
    public static readonly GObject.Property<string?, Adw.SidebarItem> TooltipPropertyDefinition = new GObject.Property<string?, Adw.SidebarItem>("tooltip", "Tooltip");

    /// <summary>Whether an underline in the text indicates a mnemonic.</summary>
    public static readonly GObject.Property<bool, Adw.SidebarItem> UseUnderlinePropertyDefinition = new GObject.Property<bool, Adw.SidebarItem>("use-underline", "UseUnderline");

    /// <summary>Whether the sidebar item is visible.</summary>
    public static readonly GObject.Property<bool, Adw.SidebarItem> VisiblePropertyDefinition = new GObject.Property<bool, Adw.SidebarItem>("visible", "Visible");
}
