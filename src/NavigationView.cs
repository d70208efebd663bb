/*
 * Wraps a native navigation-stack widget as a managed object: each member passes the raw pointer
 * from Handle to a native function and converts the result back to managed types. All construction
 * paths create the native object, register a toggle reference that links it to the managed
 * wrapper, and then drop the extra construction reference. The swipe, accessibility and buildable
 * members forward to the native interface functions. The navigation methods all act on the same
 * native page stack. The static property and signal definitions back the managed properties and
 * events by their native names.
 */
namespace Adw;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

/// <summary>
/// The attribute names the handle type that holds this widget's native pointer; every constructor
/// below takes or builds that handle type.
/// </summary>
[GObject.HandleAttribute<Adw.Internal.NavigationViewHandle>()]
public sealed class NavigationView : Gtk.Widget, Adw.Swipeable, GObject.GTypeProvider, GObject.InstanceFactory
{
    /// <summary>
    /// Wraps an existing handle without adding a toggle reference or changing reference counts; the
    /// static factories do that bookkeeping themselves after calling it.
    /// </summary>
    protected internal NavigationView(Adw.Internal.NavigationViewHandle handle) : base(handle)
    {
    }

    /// <summary>
    /// Builds the native object from construct arguments through CreateLegacy, whose Setup step
    /// finishes the reference bookkeeping once the base constructor holds the handle.
    /// </summary>
    [System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public NavigationView(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
    {
    }

    /// <summary>
    /// Passes the prepared creation data to the base class; since the class is sealed, only the
    /// legacy public constructor reaches it.
    /// </summary>
    [System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected NavigationView(GObject.CreationData data) : base(data)
    {
    }

    public static NavigationView NewWithProperties(GObject.ConstructArgument[] constructArguments)
    {
        // Creates a native object of exactly this GType with the given property values, then lets
        // CreateInstance take over the returned reference.
        return CreateInstance(GObject.Internal.Object.NewWithProperties(NavigationView.GetGType(), constructArguments));
    }

    /// <summary>
    /// Wraps a pointer obtained elsewhere; ownsHandle tells the wrapper whether the caller's
    /// reference is handed over to it.
    /// </summary>
    public static NavigationView NewFromPointer(nint ptr, bool ownsHandle)
    {
        return GObject.Internal.InstanceWrapper.WrapHandle<NavigationView>(ptr, ownsHandle);
    }

    [Version("1.4")]
    public static NavigationView New()
    {
        // Uses the native default constructor; the reference handling is the same as in
        // NewWithProperties.
        return CreateInstance(Adw.Internal.NavigationView.New());
    }

    /// <summary>
    /// The order matters. The toggle reference is registered first. RefSink then turns the floating
    /// reference that a new widget starts with into a normal one, and Unref drops it. What remains
    /// is the toggle reference, which keeps the native widget alive while managed code holds the
    /// wrapper. For an object that is not floating, RefSink adds one reference and Unref removes
    /// it, so the count ends unchanged.
    /// </summary>
    private static NavigationView CreateInstance(nint ptr)
    {
        var instance = new NavigationView(new Adw.Internal.NavigationViewHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        GObject.Internal.Object.RefSink(ptr);
        GObject.Internal.Object.Unref(ptr);
        return instance;
    }

    /// <summary>
    /// Creates the native object before the base constructor runs. The toggle reference and the
    /// sink and unref steps are deferred to Setup because they need the finished managed instance.
    /// </summary>
    private static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
    {
        var handle = new Adw.Internal.NavigationViewHandle(GObject.Internal.Object.NewWithProperties(NavigationView.GetGType(), arguments));
        return new GObject.CreationData
        {
            Handle = handle,
            Setup = obj =>
            {
                GObject.Internal.InstanceCache.AddToggleRef(obj);
                var h = obj.Handle.DangerousGetHandle();
                GObject.Internal.Object.RefSink(h);
                GObject.Internal.Object.Unref(h);
            }
        };
    }

    /// <summary>
    /// Hides the base GetGType so that creation by type uses this class's own GType.
    /// </summary>
    public static new GObject.Type GetGType() => (GObject.Type) Internal.NavigationView.GetGType();

    /// <summary>
    /// Used when native code returns a pointer that has no wrapper yet. It registers a toggle
    /// reference but does no sink or unref, unlike CreateInstance.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint ptr, bool ownsHandle)
    {
        var instance = new NavigationView(new Adw.Internal.NavigationViewHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(instance);
        return instance;
    }

    /// <summary>
    /// GetCancelProgress, GetDistance and GetProgress read the current swipe values straight from
    /// the native swipeable interface; nothing is cached on the managed side.
    /// </summary>
    public double GetCancelProgress()
    {
        var result = Adw.Internal.Swipeable.GetCancelProgress(this.Handle.DangerousGetHandle());
        return result;
    }

    public double GetDistance()
    {
        var result = Adw.Internal.Swipeable.GetDistance(this.Handle.DangerousGetHandle());
        return result;
    }

    public double GetProgress()
    {
        var result = Adw.Internal.Swipeable.GetProgress(this.Handle.DangerousGetHandle());
        return result;
    }

    public void GetSwipeArea(Adw.NavigationDirection navigationDirection, bool isDrag, out Gdk.Rectangle rect)
    {
        // The rectangle is allocated on the managed side first so the native call can write the
        // swipe area into its handle; the caller receives that filled rectangle through the out
        // parameter.
        rect = new Gdk.Rectangle();
        Adw.Internal.Swipeable.GetSwipeArea(this.Handle.DangerousGetHandle(), navigationDirection, isDrag, rect.Handle);
    }

    [Version("4.14")]
    public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
    {
        // The message is copied into a UTF-8 buffer that the using declaration frees after the
        // native call returns; the handle type is the non-nullable one, so message must not be
        // null.
        using var messageHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
        Gtk.Internal.Accessible.Announce(this.Handle.DangerousGetHandle(), messageHandle, priority);
    }

    [Version("4.22")]
    public string? GetAccessibleId()
    {
        // A missing id comes back as null; otherwise the native string is converted to a managed
        // string.
        var result = Gtk.Internal.Accessible.GetAccessibleId(this.Handle.DangerousGetHandle());
        return result.ConvertToString();
    }

    [Version("4.10")]
    public Gtk.Accessible? GetAccessibleParent()
    {
        // The result is wrapped as a generic accessible helper with ownsHandle true, taking over
        // the returned reference; a zero pointer yields null.
        var result = Gtk.Internal.Accessible.GetAccessibleParent(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(result, true);
    }

    public Gtk.AccessibleRole GetAccessibleRole()
    {
        var result = Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
        return result;
    }

    [Version("4.10")]
    public Gtk.ATContext GetAtContext()
    {
        var result = Gtk.Internal.Accessible.GetAtContext(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(result, true);
    }

    [Version("4.10")]
    public bool GetBounds(out int x, out int y, out int width, out int height)
    {
        // The four out values come straight from the native call. The boolean result says whether
        // the bounds could be determined, so the out values are meaningful only when it is true.
        var result = Gtk.Internal.Accessible.GetBounds(this.Handle.DangerousGetHandle(), out x, out y, out width, out height);
        return result;
    }

    [Version("4.10")]
    public Gtk.Accessible? GetFirstAccessibleChild()
    {
        var result = Gtk.Internal.Accessible.GetFirstAccessibleChild(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(result, true);
    }

    [Version("4.10")]
    public Gtk.Accessible? GetNextAccessibleSibling()
    {
        var result = Gtk.Internal.Accessible.GetNextAccessibleSibling(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(result, true);
    }

    [Version("4.10")]
    public bool GetPlatformState(Gtk.AccessiblePlatformState state)
    {
        var result = Gtk.Internal.Accessible.GetPlatformState(this.Handle.DangerousGetHandle(), state);
        return result;
    }

    public void ResetProperty(Gtk.AccessibleProperty property)
    {
        Gtk.Internal.Accessible.ResetProperty(this.Handle.DangerousGetHandle(), property);
    }

    public void ResetRelation(Gtk.AccessibleRelation relation)
    {
        Gtk.Internal.Accessible.ResetRelation(this.Handle.DangerousGetHandle(), relation);
    }

    public void ResetState(Gtk.AccessibleState state)
    {
        Gtk.Internal.Accessible.ResetState(this.Handle.DangerousGetHandle(), state);
    }

    [Version("4.10")]
    public void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
    {
        // A null parent or sibling, or one that is not a GObject.Object, is sent to native code as
        // a zero pointer.
        var parentPtr = (parent as GObject.Object)?.Handle.DangerousGetHandle() ?? nint.Zero;
        var nextSiblingPtr = (nextSibling as GObject.Object)?.Handle.DangerousGetHandle() ?? nint.Zero;
        Gtk.Internal.Accessible.SetAccessibleParent(this.Handle.DangerousGetHandle(), parentPtr, nextSiblingPtr);
    }

    [Version("4.10")]
    public void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
    {
        var newSiblingPtr = (newSibling as GObject.Object)?.Handle.DangerousGetHandle() ?? nint.Zero;
        Gtk.Internal.Accessible.UpdateNextAccessibleSibling(this.Handle.DangerousGetHandle(), newSiblingPtr);
    }

    [Version("4.18")]
    public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
    {
        Gtk.Internal.Accessible.UpdatePlatformState(this.Handle.DangerousGetHandle(), state);
    }

    public string? GetBuildableId()
    {
        var result = Gtk.Internal.Buildable.GetBuildableId(this.Handle.DangerousGetHandle());
        return result.ConvertToString();
    }

    public Gtk.AccessibleRole AccessibleRole
    {
        // Reads go straight to the native getter, while writes go through the GObject property
        // definition, so a set is a property change on the native object.
        get => Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
        set => Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
    }

    [Version("1.4")]
    public void Add(Adw.NavigationPage page)
    {
        // Adds the page to the view without pushing it, so tag lookups such as FindPage, PushByTag
        // and ReplaceWithTags can reach it.
        Adw.Internal.NavigationView.Add(this.Handle.DangerousGetHandle(), page.Handle.DangerousGetHandle());
    }

    [Version("1.4")]
    public Adw.NavigationPage? FindPage(string tag)
    {
        // The tag is a temporary UTF-8 copy freed on return. The false ownsHandle flag means the
        // wrapper does not take the returned reference, and the result is null when no page has
        // that tag.
        using var tagHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(tag);
        var result = Adw.Internal.NavigationView.FindPage(this.Handle.DangerousGetHandle(), tagHandle);
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.NavigationPage>(result, false);
    }

    [Version("1.4")]
    public bool GetAnimateTransitions()
    {
        var result = Adw.Internal.NavigationView.GetAnimateTransitions(this.Handle.DangerousGetHandle());
        return result;
    }

    [Version("1.7")]
    public bool GetHhomogeneous()
    {
        var result = Adw.Internal.NavigationView.GetHhomogeneous(this.Handle.DangerousGetHandle());
        return result;
    }

    [Version("1.4")]
    public Gio.ListModel GetNavigationStack()
    {
        // Returns a list model of the pages on the stack. ownsHandle is true here because this
        // getter hands over a new reference, unlike the page getters, which pass false.
        var result = Adw.Internal.NavigationView.GetNavigationStack(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapHandle<Gio.ListModelHelper>(result, true);
    }

    [Version("1.4")]
    public bool GetPopOnEscape()
    {
        var result = Adw.Internal.NavigationView.GetPopOnEscape(this.Handle.DangerousGetHandle());
        return result;
    }

    [Version("1.4")]
    public Adw.NavigationPage? GetPreviousPage(Adw.NavigationPage page)
    {
        // Looks one step below the given page in the stack; the result is null when nothing lies
        // below it.
        var result = Adw.Internal.NavigationView.GetPreviousPage(this.Handle.DangerousGetHandle(), page.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.NavigationPage>(result, false);
    }

    [Version("1.7")]
    public bool GetVhomogeneous()
    {
        var result = Adw.Internal.NavigationView.GetVhomogeneous(this.Handle.DangerousGetHandle());
        return result;
    }

    [Version("1.4")]
    public Adw.NavigationPage? GetVisiblePage()
    {
        // Null when no page is visible.
        var result = Adw.Internal.NavigationView.GetVisiblePage(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Adw.NavigationPage>(result, false);
    }

    [Version("1.7")]
    public string? GetVisiblePageTag()
    {
        var result = Adw.Internal.NavigationView.GetVisiblePageTag(this.Handle.DangerousGetHandle());
        return result.ConvertToString();
    }

    [Version("1.4")]
    public bool Pop()
    {
        // Returns whether a page was actually popped, so callers can tell a no-op from a pop.
        var result = Adw.Internal.NavigationView.Pop(this.Handle.DangerousGetHandle());
        return result;
    }

    [Version("1.4")]
    public bool PopToPage(Adw.NavigationPage page)
    {
        // Pops every page above the given one so that it becomes the visible page; returns whether
        // anything was popped.
        var result = Adw.Internal.NavigationView.PopToPage(this.Handle.DangerousGetHandle(), page.Handle.DangerousGetHandle());
        return result;
    }

    [Version("1.4")]
    public bool PopToTag(string tag)
    {
        // Works like PopToPage but finds the target by tag, using a temporary UTF-8 copy of the
        // tag that is freed on return.
        using var tagHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(tag);
        var result = Adw.Internal.NavigationView.PopToTag(this.Handle.DangerousGetHandle(), tagHandle);
        return result;
    }

    [Version("1.4")]
    public void Push(Adw.NavigationPage page)
    {
        Adw.Internal.NavigationView.Push(this.Handle.DangerousGetHandle(), page.Handle.DangerousGetHandle());
    }

    [Version("1.4")]
    public void PushByTag(string tag)
    {
        // Pushes a page that is already in the view, found by its tag.
        using var tagHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(tag);
        Adw.Internal.NavigationView.PushByTag(this.Handle.DangerousGetHandle(), tagHandle);
    }

    [Version("1.4")]
    public void Remove(Adw.NavigationPage page)
    {
        Adw.Internal.NavigationView.Remove(this.Handle.DangerousGetHandle(), page.Handle.DangerousGetHandle());
    }

    [Version("1.4")]
    public void ReplaceWithTags(string[] tags)
    {
        // The tags become a native UTF-8 string array whose Size is passed as the count, so the
        // native side reads exactly tags.Length entries. For example, tags {"a", "b"} gives a
        // count of 2, and the stack is rebuilt from those pages in that order.
        using var tagsHandle = GLib.Internal.Utf8StringArraySizedOwnedHandle.Create(tags);
        Adw.Internal.NavigationView.ReplaceWithTags(this.Handle.DangerousGetHandle(), tagsHandle, tagsHandle.Size);
    }

    [Version("1.4")]
    public void SetAnimateTransitions(bool animateTransitions)
    {
        Adw.Internal.NavigationView.SetAnimateTransitions(this.Handle.DangerousGetHandle(), animateTransitions);
    }

    [Version("1.7")]
    public void SetHhomogeneous(bool hhomogeneous)
    {
        Adw.Internal.NavigationView.SetHhomogeneous(this.Handle.DangerousGetHandle(), hhomogeneous);
    }

    [Version("1.4")]
    public void SetPopOnEscape(bool popOnEscape)
    {
        Adw.Internal.NavigationView.SetPopOnEscape(this.Handle.DangerousGetHandle(), popOnEscape);
    }

    [Version("1.7")]
    public void SetVhomogeneous(bool vhomogeneous)
    {
        Adw.Internal.NavigationView.SetVhomogeneous(this.Handle.DangerousGetHandle(), vhomogeneous);
    }

    public bool AnimateTransitions
    {
        // AnimateTransitions, Hhomogeneous, PopOnEscape and Vhomogeneous use the same native
        // getters and setters as the methods above, so the property and method forms always agree.
        get => Adw.Internal.NavigationView.GetAnimateTransitions(this.Handle.DangerousGetHandle());
        set => Adw.Internal.NavigationView.SetAnimateTransitions(this.Handle.DangerousGetHandle(), value);
    }

    public bool Hhomogeneous
    {
        get => Adw.Internal.NavigationView.GetHhomogeneous(this.Handle.DangerousGetHandle());
        set => Adw.Internal.NavigationView.SetHhomogeneous(this.Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// NavigationStack, VisiblePage and VisiblePageTag read through their property definitions by
    /// native name rather than through the getter methods.
    /// </summary>
    public Gio.ListModel NavigationStack => NavigationStackPropertyDefinition.Get(this);

    public bool PopOnEscape
    {
        get => Adw.Internal.NavigationView.GetPopOnEscape(this.Handle.DangerousGetHandle());
        set => Adw.Internal.NavigationView.SetPopOnEscape(this.Handle.DangerousGetHandle(), value);
    }

    public bool Vhomogeneous
    {
        get => Adw.Internal.NavigationView.GetVhomogeneous(this.Handle.DangerousGetHandle());
        set => Adw.Internal.NavigationView.SetVhomogeneous(this.Handle.DangerousGetHandle(), value);
    }

    public Adw.NavigationPage? VisiblePage => VisiblePagePropertyDefinition.Get(this);

    public string? VisiblePageTag => VisiblePageTagPropertyDefinition.Get(this);

    public event GObject.ReturningSignalHandler<NavigationView, Adw.NavigationPage> OnGetNextPage
    {
        // The page that a handler returns is passed back to native code as the signal's result.
        add => GetNextPageSignal.Connect(this, value, false, null);
        remove => GetNextPageSignal.Disconnect(this, value);
    }

    public event GObject.SignalHandler<NavigationView, NavigationView.PoppedSignalArgs> OnPopped
    {
        // Handlers receive the popped page through PoppedSignalArgs.
        add => PoppedSignal.Connect(this, value, false, null);
        remove => PoppedSignal.Disconnect(this, value);
    }

    public event GObject.SignalHandler<NavigationView> OnPushed
    {
        add => PushedSignal.Connect(this, value, false, null);
        remove => PushedSignal.Disconnect(this, value);
    }

    public event GObject.SignalHandler<NavigationView> OnReplaced
    {
        add => ReplacedSignal.Connect(this, value, false, null);
        remove => ReplacedSignal.Disconnect(this, value);
    }

    /// <summary>
    /// Each definition pairs a native property name with its managed name; the read-only properties
    /// above read through these definitions.
    /// </summary>
    public static readonly GObject.Property<bool, NavigationView> AnimateTransitionsPropertyDefinition = new("animate-transitions", "AnimateTransitions");
    public static readonly GObject.Property<bool, NavigationView> HhomogeneousPropertyDefinition = new("hhomogeneous", "Hhomogeneous");
    public static readonly GObject.Property<Gio.ListModel, NavigationView> NavigationStackPropertyDefinition = new("navigation-stack", "NavigationStack");
    public static readonly GObject.Property<bool, NavigationView> PopOnEscapePropertyDefinition = new("pop-on-escape", "PopOnEscape");
    public static readonly GObject.Property<bool, NavigationView> VhomogeneousPropertyDefinition = new("vhomogeneous", "Vhomogeneous");
    public static readonly GObject.Property<Adw.NavigationPage, NavigationView> VisiblePagePropertyDefinition = new("visible-page", "VisiblePage");
    public static readonly GObject.Property<string, NavigationView> VisiblePageTagPropertyDefinition = new("visible-page-tag", "VisiblePageTag");

    /// <summary>
    /// Each definition maps a native signal name to its managed event; the event accessors connect
    /// and disconnect through them.
    /// </summary>
    public static readonly GObject.ReturningSignal<NavigationView, Adw.NavigationPage> GetNextPageSignal = new("get-next-page", "OnGetNextPage");
    public static readonly GObject.Signal<NavigationView, NavigationView.PoppedSignalArgs> PoppedSignal = new("popped", "OnPopped");
    public static readonly GObject.Signal<NavigationView> PushedSignal = new("pushed", "OnPushed");
    public static readonly GObject.Signal<NavigationView> ReplacedSignal = new("replaced", "OnReplaced");

    public sealed class PoppedSignalArgs : GObject.SignalArgs
    {
        /// <summary>
        /// Args[0] holds the emitting view, so the popped page is the second argument.
        /// </summary>
        public Adw.NavigationPage Page => GObject.SignalArgs.Extract<Adw.NavigationPage>(Args[1]);
    }
}
