namespace Adw;

using System;
/// <summary>
/// Toasts are light-weight bits of UI for displaying information.
/// </summary>
[global::GObject.HandleAttribute<global::Adw.Internal.ToastHandle>]
public sealed partial class Toast : global::GObject.Object, global::GObject.GTypeProvider, global::GObject.InstanceFactory
{
    protected internal Toast(global::Adw.Internal.ToastHandle handle) : base(handle) { }
    /// <summary>
    /// Regular C# constructors on native classes will be removed in a future version.
    /// Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.
    /// </summary>
    /// <param name="constructArguments">The construct arguments</param>
    [global::System.Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public Toast(params global::GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments)) { }

    /// <summary>
    /// This constructor is a workaround to keep legacy APIs alive. Do not use it.
    /// </summary>
    [global::System.Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected Toast(global::GObject.CreationData data) : base(data) { }
    public static Toast NewWithProperties(global::GObject.ConstructArgument[] constructArguments)
    {
        var ptr = global::GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments);
        return CreateInstance(ptr);
    }

    public static Toast NewFromPointer(nint ptr, bool ownsHandle)
    {
        return global::GObject.Internal.InstanceWrapper.WrapHandle<Toast>(ptr, ownsHandle);
    }

    /// <summary>
    /// <para>
    /// Creates a new <see cref="Toast"/>.
    /// </para>
    /// </summary>
    /// <returns>a new <see cref="Toast"/></returns>
    public static Toast New(string title)
    {
        // title must not be null. Its native UTF-8 copy is freed when the method returns, after
        // the native constructor has used it.
        using var title_native = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(title);
        var result = global::Adw.Internal.Toast.New(title_native);
        return CreateInstance(result);
    }

    /// <summary>
    /// These are the same ownership steps as in TimedAnimation. The toggle reference comes first,
    /// then the constructor's reference is dropped. Reversing them could free the object before the
    /// wrapper holds it.
    /// </summary>
    private static Toast CreateInstance(IntPtr ptr)
    {
        var handle = new global::Adw.Internal.ToastHandle(ptr);
        var result = new Toast(handle);
        global::GObject.Internal.InstanceCache.AddToggleRef(result);
        global::GObject.Internal.Object.Unref(ptr);
        return result;
    }

    /// <summary>
    /// The handle is created now, but the toggle reference and Unref wait for Setup, which needs
    /// the constructed managed object.
    /// </summary>
    private static global::GObject.CreationData CreateLegacy(global::GObject.ConstructArgument[] arguments)
    {
        var handle = new global::Adw.Internal.ToastHandle(global::GObject.Internal.Object.NewWithProperties(
                    GetGType(),
                    arguments
                ));
        return new global::GObject.CreationData
        {
            Handle = handle,
            Setup = obj =>
            {
                global::GObject.Internal.InstanceCache.AddToggleRef(obj);
                global::GObject.Internal.Object.Unref(obj.Handle.DangerousGetHandle());
            }
        };
    }

    /// <summary>
    /// Gets the GLib type
    /// <para>The GLib type</para>
    /// </summary>
    public static new global::GObject.Type GetGType() => global::Adw.Internal.Toast.GetGType();
    /// <summary>
    /// Wraps and adds a toggle reference without calling Unref. ownsHandle is not read.
    /// </summary>
    static object global::GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
    {
        var result = new global::Adw.Toast(new global::Adw.Internal.ToastHandle(handle));
        global::GObject.Internal.InstanceCache.AddToggleRef(result);
        return result;
    }

    /// <summary>
    /// <para>
    /// Dismisses the toast.
    /// 
    /// If the toast is not currently shown, or dismissed already, this function
    /// does nothing.
    /// </para>
    /// </summary>
    public void Dismiss()
    {
        global::Adw.Internal.Toast.Dismiss(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the action name for @self
    /// </para>
    /// </summary>
    /// <returns>
    /// the action name for @self
    /// </returns>
    public string GetActionName()
    {
        var result = global::Adw.Internal.Toast.GetActionName(Handle.DangerousGetHandle());
        var value = result.ConvertToString();
        return value;
    }

    /// <summary>
    /// <para>
    /// Gets the action target value for @self
    /// </para>
    /// </summary>
    /// <returns>
    /// the action target value for @self
    /// </returns>
    public global::GLib.Variant GetActionTargetValue()
    {
        var result = global::Adw.Internal.Toast.GetActionTargetValue(Handle.DangerousGetHandle());
        // The getter's reference is not handed over, so an owned copy is taken for the managed
        // Variant. An invalid result yields null instead.
        var value = result.IsInvalid ? default : new global::GLib.Variant(result.OwnedCopy());
        return value;
    }

    /// <summary>
    /// <para>
    /// Gets the button label for @self
    /// </para>
    /// </summary>
    /// <returns>
    /// the button label for @self
    /// </returns>
    public string GetButtonLabel()
    {
        var result = global::Adw.Internal.Toast.GetButtonLabel(Handle.DangerousGetHandle());
        var value = result.ConvertToString();
        return value;
    }
    /// <summary>
    /// since: 1.2
    /// <para>
    /// Gets the custom title widget to be shown on the toast.
    /// </para>
    /// </summary>
    /// <returns>the custom title</returns>
    [Version("1.2")]
    public global::Gtk.Widget GetCustomTitle()
    {
        var result = global::Adw.Internal.Toast.GetCustomTitle(Handle.DangerousGetHandle());
        // false means the wrapper does not take over the returned widget's reference. A null
        // pointer yields null.
        var value = global::GObject.Internal.InstanceWrapper.WrapNullableHandle<global::Gtk.Widget>(result, false);
        return value;
    }

    /// <summary>
    /// <para>
    /// Gets the priority for @self
    /// </para>
    /// </summary>
    /// <returns>
    /// the priority for @self
    /// </returns>
    public global::Adw.ToastPriority GetPriority()
    {
        var result = global::Adw.Internal.Toast.GetPriority(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// <para>
    /// Gets the timeout for @self.
    /// </para>
    /// </summary>
    /// <returns>the timeout for @self</returns>
    public uint GetTimeout()
    {
        var result = global::Adw.Internal.Toast.GetTimeout(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// <para>
    /// Gets the title for @self
    /// </para>
    /// </summary>
    /// <returns>
    /// the title for @self
    /// </returns>
    public string GetTitle()
    {
        var result = global::Adw.Internal.Toast.GetTitle(Handle.DangerousGetHandle());
        var value = result.ConvertToString();
        return value;
    }
    /// <summary>
    /// since: 1.4
    /// <para>
    /// Gets whether @self button label is shown as Pango markup.
    /// </para>
    /// </summary>
    /// <returns><c>true</c> if @self is showing Pango markup, <c>false</c> if not</returns>
    [Version("1.4")]
    public bool GetUseMarkup()
    {
        var result = global::Adw.Internal.Toast.GetUseMarkup(Handle.DangerousGetHandle());
        return result;
    }

    /// <summary>
    /// <para>
    /// Sets an action to be activated when @self's button is clicked.
    /// </para>
    /// </summary>
    public void SetActionName(string? actionName)
    {
        // A null name is passed through as a null pointer. The native string is freed after the
        // call returns.
        using var actionName_native = global::GLib.Internal.NullableUtf8StringOwnedHandle.Create(actionName);
        global::Adw.Internal.Toast.SetActionName(Handle.DangerousGetHandle(), actionName_native);
    }

    /// <summary>
    /// <para>
    /// Sets the target value of @self's action
    /// </para>
    /// </summary>
    public void SetActionTargetValue(global::GLib.Variant? actionTarget)
    {
        // A null variant is passed as the null handle, which clears the action target.
        global::Adw.Internal.Toast.SetActionTargetValue(Handle.DangerousGetHandle(), actionTarget?.Handle ?? global::GLib.Internal.VariantUnownedHandle.NullHandle);
    }

    /// <summary>
    /// <para>
    /// Sets the label to be shown on @self's button.
    /// </para>
    /// </summary>
    public void SetButtonLabel(string? buttonLabel)
    {
        using var buttonLabel_native = global::GLib.Internal.NullableUtf8StringOwnedHandle.Create(buttonLabel);
        global::Adw.Internal.Toast.SetButtonLabel(Handle.DangerousGetHandle(), buttonLabel_native);
    }
    /// <summary>
    /// since: 1.2
    /// <para>
    /// Sets the custom title for the toast.
    /// 
    /// If this is set, the title label isn't shown.
    /// </para>
    /// </summary>
    [Version("1.2")]
    public void SetCustomTitle(global::Gtk.Widget? widget)
    {
        // Null is sent as a zero pointer, which unsets the custom title so that Title and
        // UseMarkup are no longer ignored.
        global::Adw.Internal.Toast.SetCustomTitle(Handle.DangerousGetHandle(), widget is null ? IntPtr.Zero : widget.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Sets a detailed action to be activated when @self's button is clicked.
    /// </para>
    /// </summary>
    public void SetDetailedActionName(string? detailedActionName)
    {
        using var detailedActionName_native = global::GLib.Internal.NullableUtf8StringOwnedHandle.Create(detailedActionName);
        // A single detailed string carries both the action name and its target. No property
        // wrapper exists for this setter.
        global::Adw.Internal.Toast.SetDetailedActionName(Handle.DangerousGetHandle(), detailedActionName_native);
    }

    /// <summary>
    /// <para>
    /// Sets the priority for @self
    /// </para>
    /// </summary>
    public void SetPriority(global::Adw.ToastPriority priority)
    {
        global::Adw.Internal.Toast.SetPriority(Handle.DangerousGetHandle(), priority);
    }

    /// <summary>
    /// <para>
    /// Sets the timeout in seconds for @self.
    /// </para>
    /// </summary>
    public void SetTimeout(uint timeout)
    {
        global::Adw.Internal.Toast.SetTimeout(Handle.DangerousGetHandle(), timeout);
    }

    /// <summary>
    /// <para>
    /// Sets the title for @self
    /// </para>
    /// </summary>
    public void SetTitle(string title)
    {
        using var title_native = global::GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(title);
        global::Adw.Internal.Toast.SetTitle(Handle.DangerousGetHandle(), title_native);
    }
    /// <summary>
    /// since: 1.4
    /// <para>
    /// Sets whether to use Pango markup for the toast label.
    /// </para>
    /// </summary>
    [Version("1.4")]
    public void SetUseMarkup(bool useMarkup)
    {
        global::Adw.Internal.Toast.SetUseMarkup(Handle.DangerousGetHandle(), useMarkup);
    }
    /// <summary>
    /// The detailed name of the action associated with the toast.
    /// </summary>
    public string? ActionName
    {
        // ActionName, ButtonLabel, CustomTitle and Title go through the GObject property
        // definitions. Priority, Timeout and UseMarkup call the native accessors directly.
        set => ActionNamePropertyDefinition.Set(this, value);
        get => ActionNamePropertyDefinition.Get(this);
    }

    /// <summary>
    /// The label of the button.
    /// 
    /// Setting this property to a non-null value makes the toast show a button.
    /// </summary>
    public string? ButtonLabel
    {
        set => ButtonLabelPropertyDefinition.Set(this, value);
        get => ButtonLabelPropertyDefinition.Get(this);
    }

    /// <summary>
    /// A custom title.
    /// 
    /// If set, Title and UseMarkup will be ignored.
    /// </summary>
    public global::Gtk.Widget? CustomTitle
    {
        set => CustomTitlePropertyDefinition.Set(this, value);
        get => CustomTitlePropertyDefinition.Get(this);
    }

    /// <summary>
    /// The toast priority.
    /// </summary>
    public global::Adw.ToastPriority Priority
    {
        set => SetPriority(value);
        get => GetPriority();
    }

    /// <summary>
    /// The timeout in seconds.
    /// </summary>
    public uint Timeout
    {
        // Counted in seconds, unlike TimedAnimation.Duration, which counts milliseconds. A value
        // of 5 here means 5 s, not 5 ms.
        set => SetTimeout(value);
        get => GetTimeout();
    }

    /// <summary>
    /// The text of the toast.
    /// </summary>
    public string Title
    {
        set => TitlePropertyDefinition.Set(this, value);
        get => TitlePropertyDefinition.Get(this);
    }

    /// <summary>
    /// Whether to use Pango markup for Title.
    /// 
    /// See <see href="https://docs.gtk.org/Pango.Markup.fn_parse_markup.html"/>.
    /// </summary>
    public bool UseMarkup
    {
        // Goes through SetUseMarkup and GetUseMarkup, which are marked as version 1.4, so the
        // runtime library must be at least that version.
        set => SetUseMarkup(value);
        get => GetUseMarkup();
    }
    /// <summary>
    /// Emitted when user has clicked the toast button.
    /// 
    /// You usually want to use <see cref="Toast::action-name"/> or
    /// <see cref="Toast::action-target"/> properties instead.
    /// 
    /// Since: 1.4
    /// </summary>
    public event global::GObject.SignalHandler<global::Adw.Toast> OnButtonClicked
    {
        add => ButtonClickedSignal.Connect(this, value);
        remove => ButtonClickedSignal.Disconnect(this, value);
    }

    /// <summary>
    /// Emitted when a toast is dismissed.
    /// 
    /// This signal may be emitted without the <see cref="Toast::button-clicked"/> having been
    /// emitted first, if the toast timed out or was dismissed via the close button,
    /// or it was ignored or replaced by another toast.
    /// 
    /// Since: 1.5
    /// </summary>
    public event global::GObject.SignalHandler<global::Adw.Toast> OnDismissed
    {
        add => DismissedSignal.Connect(this, value);
        remove => DismissedSignal.Disconnect(this, value);
    }
    /// <summary>
    /// The detailed name of the action associated with the toast.
    /// </summary>
    public static readonly global::GObject.Property<string?, global::Adw.Toast> ActionNamePropertyDefinition = new("action-name", "ActionName");
    /// <summary>
    /// The label of the button.
    /// </summary>
    public static readonly global::GObject.Property<string?, global::Adw.Toast> ButtonLabelPropertyDefinition = new("button-label", "ButtonLabel");
    /// <summary>
    /// A custom title.
    /// 
    /// If set, Title and UseMarkup will be ignored.
    /// </summary>
    public static readonly global::GObject.Property<global::Gtk.Widget?, global::Adw.Toast> CustomTitlePropertyDefinition = new("custom-title", "CustomTitle");
    /// <summary>
    /// The toast priority.
    /// </summary>
    public static readonly global::GObject.Property<global::Adw.ToastPriority, global::Adw.Toast> PriorityPropertyDefinition = new("priority", "Priority");
    /// <summary>
    /// The timeout in seconds.
    /// </summary>
    public static readonly global::GObject.Property<uint, global::Adw.Toast> TimeoutPropertyDefinition = new("timeout", "Timeout");
    /// <summary>
    /// The text of the toast.
    /// </summary>
    public static readonly global::GObject.Property<string, global::Adw.Toast> TitlePropertyDefinition = new("title", "Title");
    /// <summary>
    /// Whether to use Pango markup for Title.
    /// 
    /// See <see href="https://docs.gtk.org/Pango.Markup.fn_parse_markup.html"/>.
    /// </summary>
    public static readonly global::GObject.Property<bool, global::Adw.Toast> UseMarkupPropertyDefinition = new("use-markup", "UseMarkup");
    /// <summary>
    /// Emitted when user has clicked the toast button.
    /// 
    /// Since: 1.4
    /// </summary>
    public static readonly global::GObject.Signal<global::Adw.Toast> ButtonClickedSignal = new("button-clicked", "OnButtonClicked");
    /// <summary>
    /// Emitted when a toast is dismissed.
    /// 
    /// Since: 1.5
    /// </summary>
    public static readonly global::GObject.Signal<global::Adw.Toast> DismissedSignal = new("dismissed", "OnDismissed");
}
