namespace Adw;


/// <summary>
/// Managed wrapper over the native combo row; each member forwards to the native call through the
/// wrapped handle, so the native object holds all state and the wrapper holds none.
/// </summary>
[GObject.HandleAttribute<Adw.Internal.ComboRowHandle>()]
public class ComboRow : Adw.ActionRow, Gtk.Accessible, GObject.GTypeProvider, Gtk.Actionable, Gtk.Buildable, Gtk.ConstraintTarget, GObject.InstanceFactory {

    public static Adw.ComboRow New()
    {
        // The native constructor hands back a floating reference, so the wrapper is built with
        // ownsHandle false rather than taking ownership of it.
        var result = Adw.Internal.ComboRow.New();
        var ownershipTransfer = false ;
        var resultAsNative = CreateIntern(result, ownershipTransfer);
        return resultAsNative;
    }

    public ComboRow(Adw.Internal.ComboRowHandle handle) : base(handle) { }

    /// <summary>
    /// Builds a fresh native instance from GObject construct arguments, then routes through the
    /// handle constructor like every other path.
    /// </summary>
    public ComboRow(params GObject.ConstructArgument[] constructArguments) : this(Adw.Internal.ComboRowHandle.For<ComboRow>(constructArguments)) { }

    public static new GObject.Type GetGType()
    {
        return Adw.Internal.ComboRow.GetGType();
    }

    /// <summary>
    /// Entry point the binding uses to wrap a native pointer it meets elsewhere; ownsHandle says
    /// whether disposing the wrapper releases a reference.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
    {
        return CreateIntern(handle, ownsHandle);
    }

    private static new Adw.ComboRow CreateIntern(nint handle, bool ownsHandle)
    {
        return new Adw.ComboRow(handle: new Adw.Internal.ComboRowHandle(handle, ownsHandle));
    }

    [Version("4.14")]
    public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
    {
        // The message is copied to a native UTF-8 string that lives only for the call; a null
        // message is rejected by this non-nullable handle.
        using (GLib.Internal.NonNullableUtf8StringOwnedHandle messageOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message)) {
            Gtk.Internal.Accessible.Announce(this.Handle.DangerousGetHandle(), messageOwnedHandle, priority);
        }
    }

    [Version("4.10")]
    public Gtk.Accessible? GetAccessibleParent()
    {
        // The true flag marks the returned reference as owned by the wrapper; a zero pointer comes
        // back as null rather than a wrapper.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(this.Handle.DangerousGetHandle()), true);
    }

    public Gtk.AccessibleRole GetAccessibleRole()
    {
        var __result = Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
        return __result;
    }

    [Version("4.10")]
    public Gtk.ATContext GetAtContext()
    {
        // Unlike the parent and sibling getters this one is not nullable, so a context is expected
        // always to exist.
        return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(this.Handle.DangerousGetHandle()), true);
    }

    [Version("4.10")]
    public bool GetBounds(out int x, out int y, out int width, out int height)
    {
        return Gtk.Internal.Accessible.GetBounds(this.Handle.DangerousGetHandle(), out x, out y, out width, out height);
    }

    [Version("4.10")]
    public Gtk.Accessible? GetFirstAccessibleChild()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(this.Handle.DangerousGetHandle()), true);
    }

    [Version("4.10")]
    public Gtk.Accessible? GetNextAccessibleSibling()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(this.Handle.DangerousGetHandle()), true);
    }

    [Version("4.10")]
    public bool GetPlatformState(Gtk.AccessiblePlatformState state)
    {
        return Gtk.Internal.Accessible.GetPlatformState(this.Handle.DangerousGetHandle(), state);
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
        // A null parent or sibling passes a zero pointer through to the native call.
        nint native_parent = parent is null ? IntPtr.Zero : ((GObject.Object) parent).Handle.DangerousGetHandle();
        nint native_nextSibling = nextSibling is null ? IntPtr.Zero : ((GObject.Object) nextSibling).Handle.DangerousGetHandle();
        Gtk.Internal.Accessible.SetAccessibleParent(this.Handle.DangerousGetHandle(), native_parent, native_nextSibling);
    }

    [Version("4.10")]
    public void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
    {
        nint native_newSibling = newSibling is null ? IntPtr.Zero : ((GObject.Object) newSibling).Handle.DangerousGetHandle();
        Gtk.Internal.Accessible.UpdateNextAccessibleSibling(this.Handle.DangerousGetHandle(), native_newSibling);
    }

    [Version("4.18")]
    public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
    {
        Gtk.Internal.Accessible.UpdatePlatformState(this.Handle.DangerousGetHandle(), state);
    }

    public string GetActionName()
    {
        // The native string is converted to a managed copy, so the result stays valid after the
        // native name changes.
        var __result = Gtk.Internal.Actionable.GetActionName(this.Handle.DangerousGetHandle()).ConvertToString();
        return __result;
    }

    public GLib.Variant? GetActionTargetValue()
    {
        var __result = Gtk.Internal.Actionable.GetActionTargetValue(this.Handle.DangerousGetHandle());
        // The getter result is not owned here, so it is copied before wrapping; without the copy
        // the Variant could outlive the native value.
        return __result.IsInvalid ? null : new GLib.Variant(__result.OwnedCopy());
    }

    public void SetActionName(string? actionName)
    {
        using (GLib.Internal.NullableUtf8StringOwnedHandle actionNameOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(actionName)) {
            Gtk.Internal.Actionable.SetActionName(this.Handle.DangerousGetHandle(), actionNameOwnedHandle);
        }
    }

    public void SetActionTargetValue(GLib.Variant? targetValue)
    {
        // A null target clears the target value by passing the null handle.
        Gtk.Internal.Actionable.SetActionTargetValue(this.Handle.DangerousGetHandle(), targetValue?.Handle ?? GLib.Internal.VariantUnownedHandle.NullHandle);
    }

    public void SetDetailedActionName(string detailedActionName)
    {
        using (GLib.Internal.NonNullableUtf8StringOwnedHandle detailedActionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedActionName)) {
            Gtk.Internal.Actionable.SetDetailedActionName(this.Handle.DangerousGetHandle(), detailedActionNameOwnedHandle);
        }
    }

    public string GetBuildableId()
    {
        var __result = Gtk.Internal.Buildable.GetBuildableId(this.Handle.DangerousGetHandle()).ConvertToString();
        return __result;
    }

    public Gtk.AccessibleRole AccessibleRole
    {
        get {
            var __result = Gtk.Internal.Accessible.GetAccessibleRole(this.Handle.DangerousGetHandle());
            return __result;
        }
        set {
            // Reads go straight to the native getter, but writes go through the property
            // definition, since no direct setter call is used here.
            Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
        }
    }

    public string? ActionName
    {
        get {
            return Gtk.Actionable.ActionNamePropertyDefinition.Get(this);
        }
        set {
            Gtk.Actionable.ActionNamePropertyDefinition.Set(this, value);
        }
    }

    [Version("1.4")]
    public bool GetEnableSearch()
    {
        var __result = Adw.Internal.ComboRow.GetEnableSearch(this.Handle.DangerousGetHandle());
        return __result;
    }

    public Gtk.Expression? GetExpression()
    {
        var __result = Adw.Internal.ComboRow.GetExpression(this.Handle.DangerousGetHandle());
        // The expression is wrapped without taking a reference; a zero pointer means no expression
        // is set.
        return __result == IntPtr.Zero ? null : new Gtk.Expression(__result);
    }

    public Gtk.ListItemFactory? GetFactory()
    {
        var __result = Adw.Internal.ComboRow.GetFactory(this.Handle.DangerousGetHandle());
        // The false flag means the wrapper does not own this reference; the row keeps owning the
        // factory.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.ListItemFactory>(__result, false);
    }

    [Version("1.6")]
    public Gtk.ListItemFactory? GetHeaderFactory()
    {
        var __result = Adw.Internal.ComboRow.GetHeaderFactory(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.ListItemFactory>(__result, false);
    }

    public Gtk.ListItemFactory? GetListFactory()
    {
        var __result = Adw.Internal.ComboRow.GetListFactory(this.Handle.DangerousGetHandle());
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.ListItemFactory>(__result, false);
    }

    public Gio.ListModel? GetModel()
    {
        var __result = Adw.Internal.ComboRow.GetModel(this.Handle.DangerousGetHandle());
        // The model is wrapped through a helper type, since the native object may be any class
        // that implements the list interface.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gio.ListModelHelper>(__result, false);
    }

    [Version("1.6")]
    public Gtk.StringFilterMatchMode GetSearchMatchMode()
    {
        var __result = Adw.Internal.ComboRow.GetSearchMatchMode(this.Handle.DangerousGetHandle());
        return __result;
    }

    /// <summary>
    /// Returns a position in the model; which value stands for no selection is set by the native
    /// side, so callers should not assume zero.
    /// </summary>
    public uint GetSelected()
    {
        var __result = Adw.Internal.ComboRow.GetSelected(this.Handle.DangerousGetHandle());
        return __result;
    }

    public GObject.Object? GetSelectedItem()
    {
        var __result = Adw.Internal.ComboRow.GetSelectedItem(this.Handle.DangerousGetHandle());
        // A null result is expected when nothing is selected or the model is empty.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<GObject.Object>(__result, false);
    }

    public bool GetUseSubtitle()
    {
        var __result = Adw.Internal.ComboRow.GetUseSubtitle(this.Handle.DangerousGetHandle());
        return __result;
    }

    [Version("1.4")]
    public void SetEnableSearch(bool enableSearch)
    {
        Adw.Internal.ComboRow.SetEnableSearch(this.Handle.DangerousGetHandle(), enableSearch);
    }

    public void SetExpression(Gtk.Expression? expression)
    {
        // Expressions are fundamental types rather than GObjects, so the raw handle is passed
        // instead of going through DangerousGetHandle.
        Adw.Internal.ComboRow.SetExpression(this.Handle.DangerousGetHandle(), expression != null ? ((GObject.Fundamental) expression).Handle : IntPtr.Zero);
    }

    public void SetFactory(Gtk.ListItemFactory? factory)
    {
        Adw.Internal.ComboRow.SetFactory(this.Handle.DangerousGetHandle(), factory != null ? ((GObject.Object) factory).Handle.DangerousGetHandle() : IntPtr.Zero);
    }

    [Version("1.6")]
    public void SetHeaderFactory(Gtk.ListItemFactory? factory)
    {
        Adw.Internal.ComboRow.SetHeaderFactory(this.Handle.DangerousGetHandle(), factory != null ? ((GObject.Object) factory).Handle.DangerousGetHandle() : IntPtr.Zero);
    }

    public void SetListFactory(Gtk.ListItemFactory? factory)
    {
        Adw.Internal.ComboRow.SetListFactory(this.Handle.DangerousGetHandle(), factory != null ? ((GObject.Object) factory).Handle.DangerousGetHandle() : IntPtr.Zero);
    }

    public void SetModel(Gio.ListModel? model)
    {
        // Passing null detaches the current model.
        Adw.Internal.ComboRow.SetModel(this.Handle.DangerousGetHandle(), model == null ? IntPtr.Zero : ((GObject.Object) model).Handle.DangerousGetHandle());
    }

    [Version("1.6")]
    public void SetSearchMatchMode(Gtk.StringFilterMatchMode searchMatchMode)
    {
        Adw.Internal.ComboRow.SetSearchMatchMode(this.Handle.DangerousGetHandle(), searchMatchMode);
    }

    /// <summary>
    /// The position indexes the current model, so setting the model after this call can undo the
    /// choice.
    /// </summary>
    public void SetSelected(uint position)
    {
        Adw.Internal.ComboRow.SetSelected(this.Handle.DangerousGetHandle(), position);
    }

    public void SetUseSubtitle(bool useSubtitle)
    {
        Adw.Internal.ComboRow.SetUseSubtitle(this.Handle.DangerousGetHandle(), useSubtitle);
    }

    public bool EnableSearch
    {
        get {
            var __result = Adw.Internal.ComboRow.GetEnableSearch(this.Handle.DangerousGetHandle());
            return __result;
        }
        set {
            Adw.Internal.ComboRow.SetEnableSearch(this.Handle.DangerousGetHandle(), value);
        }
    }


    /// <summary>
    /// Links the native name "enable-search" to the managed name for property notification and
    /// construct arguments.
    /// </summary>
    public static readonly GObject.Property<bool, Adw.ComboRow> EnableSearchPropertyDefinition = new GObject.Property<bool, Adw.ComboRow>("enable-search", "EnableSearch");

    public Gtk.Expression? Expression
    {
        get {
            return Adw.ComboRow.ExpressionPropertyDefinition.Get(this);
        }
        set {
            Adw.ComboRow.ExpressionPropertyDefinition.Set(this, value);
        }
    }


    public static readonly GObject.Property<Gtk.Expression, Adw.ComboRow> ExpressionPropertyDefinition = new GObject.Property<Gtk.Expression, Adw.ComboRow>("expression", "Expression");

    public Gtk.ListItemFactory? Factory
    {
        get {
            return Adw.ComboRow.FactoryPropertyDefinition.Get(this);
        }
        set {
            Adw.ComboRow.FactoryPropertyDefinition.Set(this, value);
        }
    }


    public static readonly GObject.Property<Gtk.ListItemFactory, Adw.ComboRow> FactoryPropertyDefinition = new GObject.Property<Gtk.ListItemFactory, Adw.ComboRow>("factory", "Factory");

    public Gtk.ListItemFactory? HeaderFactory
    {
        get {
            return Adw.ComboRow.HeaderFactoryPropertyDefinition.Get(this);
        }
        set {
            Adw.ComboRow.HeaderFactoryPropertyDefinition.Set(this, value);
        }
    }


    public static readonly GObject.Property<Gtk.ListItemFactory, Adw.ComboRow> HeaderFactoryPropertyDefinition = new GObject.Property<Gtk.ListItemFactory, Adw.ComboRow>("header-factory", "HeaderFactory");

    public Gtk.ListItemFactory? ListFactory
    {
        get {
            return Adw.ComboRow.ListFactoryPropertyDefinition.Get(this);
        }
        set {
            Adw.ComboRow.ListFactoryPropertyDefinition.Set(this, value);
        }
    }


    public static readonly GObject.Property<Gtk.ListItemFactory, Adw.ComboRow> ListFactoryPropertyDefinition = new GObject.Property<Gtk.ListItemFactory, Adw.ComboRow>("list-factory", "ListFactory");

    public Gio.ListModel? Model
    {
        get {
            return Adw.ComboRow.ModelPropertyDefinition.Get(this);
        }
        set {
            Adw.ComboRow.ModelPropertyDefinition.Set(this, value);
        }
    }


    public static readonly GObject.Property<Gio.ListModel, Adw.ComboRow> ModelPropertyDefinition = new GObject.Property<Gio.ListModel, Adw.ComboRow>("model", "Model");

    public Gtk.StringFilterMatchMode SearchMatchMode
    {
        get {
            var __result = Adw.Internal.ComboRow.GetSearchMatchMode(this.Handle.DangerousGetHandle());
            return __result;
        }
        set {
            Adw.Internal.ComboRow.SetSearchMatchMode(this.Handle.DangerousGetHandle(), value);
        }
    }


    public static readonly GObject.Property<Gtk.StringFilterMatchMode, Adw.ComboRow> SearchMatchModePropertyDefinition = new GObject.Property<Gtk.StringFilterMatchMode, Adw.ComboRow>("search-match-mode", "SearchMatchMode");

    public uint Selected
    {
        get {
            var __result = Adw.Internal.ComboRow.GetSelected(this.Handle.DangerousGetHandle());
            return __result;
        }
        set {
            Adw.Internal.ComboRow.SetSelected(this.Handle.DangerousGetHandle(), value);
        }
    }


    public static readonly GObject.Property<uint, Adw.ComboRow> SelectedPropertyDefinition = new GObject.Property<uint, Adw.ComboRow>("selected", "Selected");

    /// <summary>
    /// Read-only: the selected item follows from Selected and the model, so it is changed by
    /// setting Selected.
    /// </summary>
    public GObject.Object? SelectedItem
    {
        get {
            return Adw.ComboRow.SelectedItemPropertyDefinition.Get(this);
        }
    }


    public static readonly GObject.Property<GObject.Object, Adw.ComboRow> SelectedItemPropertyDefinition = new GObject.Property<GObject.Object, Adw.ComboRow>("selected-item", "SelectedItem");

    public bool UseSubtitle
    {
        get {
            var __result = Adw.Internal.ComboRow.GetUseSubtitle(this.Handle.DangerousGetHandle());
            return __result;
        }
        set {
            Adw.Internal.ComboRow.SetUseSubtitle(this.Handle.DangerousGetHandle(), value);
        }
    }


    public static readonly GObject.Property<bool, Adw.ComboRow> UseSubtitlePropertyDefinition = new GObject.Property<bool, Adw.ComboRow>("use-subtitle", "UseSubtitle");
}
