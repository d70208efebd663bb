namespace Adw;

using Adw.Internal;
using GLib.Internal;
using GObject;
using GObject.Internal;

/// <summary>
/// A toast to present to the user.
/// 
/// It is suggested to show these inside a [class@ToastOverlay].
/// </summary>
[GObject.HandleAttribute<Adw.Internal.ToastHandle>]
public sealed class Toast : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory
{
    /// <summary>
    /// <para>
    /// Creates a new <see cref="Toast"/>.
    /// </para>
    /// </summary>
    /// <returns>a new <see cref="Toast"/></returns>
    public static Toast New(string title)
    {
        using NonNullableUtf8StringOwnedHandle utf8_title = NonNullableUtf8StringOwnedHandle.Create(title);
        // The UTF-8 copy of the title only lives until the end of this method, so the native side
        // must copy it before returning. The wrapper is created with ownsHandle true, so it takes
        // over the reference returned by the native constructor.
        return Toast.CreateIntern(Adw.Internal.Toast.New(utf8_title), true);
    }

    #region Constructors and Factory Methods

    /// <summary>
    /// Up-cast to the plain object handle; the ownership flag stays with the typed ToastHandle.
    /// </summary>
    public Toast(Adw.Internal.ToastHandle handle) : base((GObject.Internal.ObjectHandle) handle)
    {
    }

    /// <summary>
    /// Constructs a new instance of <see cref="Toast" />.
    /// </summary>
    /// <param name="constructArguments">The construct arguments</param>
    public Toast(params ConstructArgument[] constructArguments) : this(ToastHandle.Create(constructArguments))
    {
    }

    /// <summary>
    /// Gets the GLib type
    /// <para>The GLib type</para>
    /// </summary>
    public static new GObject.Type GetGType()
    {
        return Adw.Internal.Toast.GetGType();
    }

    static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
    {
        return Toast.CreateIntern(handle, ownsHandle);
    }

    private static Toast CreateIntern(nint handle, bool ownsHandle)
    {
        // All creation paths funnel through here, so the ownership flag chosen by each caller is
        // the only thing that differs between them.
        return new Toast(new ToastHandle(handle, ownsHandle));
    }
    #endregion

    #region Methods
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
        // Calling this on a toast that is not shown, or was already dismissed, does nothing, so
        // repeated calls cannot fail.
        Adw.Internal.Toast.Dismiss(Handle.DangerousGetHandle());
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
        // The native string is converted to a managed copy; the declared return type is
        // non-nullable string.
        return Adw.Internal.Toast.GetActionName(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// <para>
    /// Gets the action target value for @self
    /// </para>
    /// </summary>
    /// <returns>
    /// the action target value for @self
    /// </returns>
    public GLib.Variant? GetActionTargetValue()
    {
        // The returned handle is not owned by the caller, so a GLib.Variant is built only from an
        // owned copy taken below.
        GLib.Internal.VariantUnownedHandle result = Adw.Internal.Toast.GetActionTargetValue(Handle.DangerousGetHandle());
        // An invalid handle means no target is set, which is reported as null rather than as a
        // wrapper.
        if (!result.IsInvalid)
        {
            // OwnedCopy lets the returned Variant outlive the toast's own target value, which the
            // toast may replace later.
            return new GLib.Variant(result.OwnedCopy());
        }
        else
        {
            return null;
        }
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
        return Adw.Internal.Toast.GetButtonLabel(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// <para>
    /// Gets the custom title widget to be shown on the toast.
    /// </para>
    /// </summary>
    /// <returns>the custom title</returns>
    [Version("1.2")]
    public Gtk.Widget? GetCustomTitle()
    {
        // ownsHandle is false because the getter does not transfer a reference; the toast keeps
        // its own.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(Adw.Internal.Toast.GetCustomTitle(Handle.DangerousGetHandle()), false);
    }

    /// <summary>
    /// <para>
    /// Gets the priority for @self
    /// </para>
    /// </summary>
    /// <returns>
    /// the priority for @self
    /// </returns>
    public ToastPriority GetPriority()
    {
        return Adw.Internal.Toast.GetPriority(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the timeout for @self.
    /// </para>
    /// </summary>
    /// <returns>the timeout for @self</returns>
    public uint GetTimeout()
    {
        return Adw.Internal.Toast.GetTimeout(Handle.DangerousGetHandle());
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
        return Adw.Internal.Toast.GetTitle(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// <para>
    /// Gets whether @self button label is shown as Pango markup.
    /// </para>
    /// </summary>
    /// <returns><c>true</c> if @self is showing Pango markup, <c>false</c> if not</returns>
    [Version("1.4")]
    public bool GetUseMarkup()
    {
        return Adw.Internal.Toast.GetUseMarkup(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Sets an action to be activated when @self's button is clicked.
    /// </para>
    /// </summary>
    public void SetActionName(string actionName)
    {
        using NullableUtf8StringOwnedHandle utf8_actionName = NullableUtf8StringOwnedHandle.Create(actionName);
        // The nullable string handle lets a null action name be passed through, although the
        // parameter is declared non-nullable.
        Adw.Internal.Toast.SetActionName(Handle.DangerousGetHandle(), utf8_actionName);
    }

    /// <summary>
    /// <para>
    /// Sets the target value of @self's action
    /// </para>
    /// </summary>
    public void SetActionTargetValue(GLib.Variant? actionTarget)
    {
        // A null variant is sent as the null handle, which clears the action target.
        Adw.Internal.Toast.SetActionTargetValue(Handle.DangerousGetHandle(), actionTarget?.Handle ?? GLib.Internal.VariantUnownedHandle.NullHandle);
    }

    /// <summary>
    /// <para>
    /// Sets the label to be shown on @self's button.
    /// </para>
    /// </summary>
    public void SetButtonLabel(string buttonLabel)
    {
        using NullableUtf8StringOwnedHandle utf8_buttonLabel = NullableUtf8StringOwnedHandle.Create(buttonLabel);
        // Any non-null label makes the toast show a button; the nullable handle also lets null
        // through to hide it.
        Adw.Internal.Toast.SetButtonLabel(Handle.DangerousGetHandle(), utf8_buttonLabel);
    }

    /// <summary>
    /// <para>
    /// Sets the custom title for the toast.
    /// 
    /// If this is set, the title label isn't shown.
    /// </para>
    /// </summary>
    [Version("1.2")]
    public void SetCustomTitle(Gtk.Widget? widget)
    {
        // A null widget is passed as a zero pointer, which clears the custom title so the plain
        // title label is shown again.
        Adw.Internal.Toast.SetCustomTitle(Handle.DangerousGetHandle(), widget is not null ? widget.Handle.DangerousGetHandle() : nint.Zero);
    }

    /// <summary>
    /// <para>
    /// Sets a detailed action to be activated when @self's button is clicked.
    /// </para>
    /// </summary>
    public void SetDetailedActionName(string detailedActionName)
    {
        using NullableUtf8StringOwnedHandle utf8_detailedActionName = NullableUtf8StringOwnedHandle.Create(detailedActionName);
        // A detailed action name carries the action and its target in one string, setting both in
        // a single call.
        Adw.Internal.Toast.SetDetailedActionName(Handle.DangerousGetHandle(), utf8_detailedActionName);
    }

    /// <summary>
    /// <para>
    /// Sets the priority for @self
    /// </para>
    /// </summary>
    public void SetPriority(ToastPriority priority)
    {
        Adw.Internal.Toast.SetPriority(Handle.DangerousGetHandle(), priority);
    }

    /// <summary>
    /// <para>
    /// Sets the timeout in seconds for @self.
    /// </para>
    /// </summary>
    public void SetTimeout(uint timeout)
    {
        // The timeout is an unsigned count of seconds, not milliseconds as used by
        // TimedAnimation.Duration.
        Adw.Internal.Toast.SetTimeout(Handle.DangerousGetHandle(), timeout);
    }

    /// <summary>
    /// <para>
    /// Sets the title for @self
    /// </para>
    /// </summary>
    public void SetTitle(string title)
    {
        using NonNullableUtf8StringOwnedHandle utf8_title = NonNullableUtf8StringOwnedHandle.Create(title);
        // The title must be non-null, enforced by the non-nullable string handle, unlike the
        // button label and the action name.
        Adw.Internal.Toast.SetTitle(Handle.DangerousGetHandle(), utf8_title);
    }

    /// <summary>
    /// <para>
    /// Sets whether to use Pango markup for the toast label.
    /// </para>
    /// </summary>
    [Version("1.4")]
    public void SetUseMarkup(bool useMarkup)
    {
        // Markup also applies to the button label, as the getter's documentation states.
        Adw.Internal.Toast.SetUseMarkup(Handle.DangerousGetHandle(), useMarkup);
    }
    #endregion

    #region Events
    /// <summary>
    /// Emitted when @self's button is clicked.
    /// 
    /// You usually want to use <see cref="Toast::action-name"/> or
    /// <see cref="Toast::action-target"/> properties instead.
    /// </summary>
    public unsafe event GObject.SignalHandler<Toast>? OnButtonClicked
    {
        add
        {
            // Handlers run before the default handler because after is false.
            ButtonClickedSignal.Connect(this, value, after: false);
        }

        remove
        {
            ButtonClickedSignal.Disconnect(this, value);
        }
    }

    /// <summary>
    /// Emitted after @self has been dismissed.
    /// 
    /// This signal may be emitted without the <see cref="Toast::button-clicked"/> having been
    /// emitted first, if the toast timed out or was dismissed via the close button,
    /// or it was ignored or replaced by another toast.
    /// </summary>
    public unsafe event GObject.SignalHandler<Toast>? OnDismissed
    {
        add
        {
            // Dismissed may also fire without a prior button click, after a timeout, the close
            // button, or being replaced.
            DismissedSignal.Connect(this, value, after: false);
        }

        remove
        {
            DismissedSignal.Disconnect(this, value);
        }
    }
    #endregion

    #region Properties
    /// <summary>
    /// The name of the action activated by the button.
    /// </summary>

    public string ActionName
    {
        get
        {
            // Unlike Priority and Timeout, these string properties go through the generic property
            // definition rather than a direct native call.
            return Toast.ActionNamePropertyDefinition.Get(this);
        }

        set
        {
            Toast.ActionNamePropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// The label of the button.
    /// 
    /// Setting this property to a non-null value makes the toast show a button.
    /// </summary>

    public string ButtonLabel
    {
        get
        {
            return Toast.ButtonLabelPropertyDefinition.Get(this);
        }

        set
        {
            Toast.ButtonLabelPropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// Custom title widget of the toast.
    /// 
    /// If used, the <see cref="Toast:title"/> is not shown.
    /// </summary>

    public Gtk.Widget CustomTitle
    {
        get
        {
            return Toast.CustomTitlePropertyDefinition.Get(this);
        }

        set
        {
            // The property definition is typed as non-nullable, but SetCustomTitle accepts null to
            // clear the custom title.
            Toast.CustomTitlePropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// Toast's priority.
    /// </summary>

    public ToastPriority Priority
    {
        get
        {
            return Adw.Internal.Toast.GetPriority(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.Toast.SetPriority(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The timeout of the toast, in seconds.
    /// </summary>

    public uint Timeout
    {
        get
        {
            return Adw.Internal.Toast.GetTimeout(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.Toast.SetTimeout(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// The title of the toast.
    /// </summary>

    public string Title
    {
        get
        {
            return Toast.TitlePropertyDefinition.Get(this);
        }

        set
        {
            Toast.TitlePropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// Whether to use Pango markup for the toast label.
    /// </summary>

    public bool UseMarkup
    {
        get
        {
            return Adw.Internal.Toast.GetUseMarkup(Handle.DangerousGetHandle());
        }

        set
        {
            Adw.Internal.Toast.SetUseMarkup(Handle.DangerousGetHandle(), value);
        }
    }

    /// <summary>
    /// Native property and signal names must match these strings exactly; the second argument is
    /// the managed member or event name.
    /// </summary>
    public static readonly GObject.Property<string, Toast> ActionNamePropertyDefinition = new GObject.Property<string, Toast>("action-name", "ActionName");
    public static readonly GObject.Property<string, Toast> ButtonLabelPropertyDefinition = new GObject.Property<string, Toast>("button-label", "ButtonLabel");
    public static readonly GObject.Property<Gtk.Widget, Toast> CustomTitlePropertyDefinition = new GObject.Property<Gtk.Widget, Toast>("custom-title", "CustomTitle");
    public static readonly GObject.Property<Adw.ToastPriority, Adw.Toast> PriorityPropertyDefinition = new GObject.Property<Adw.ToastPriority, Adw.Toast>("priority", "Priority");
    public static readonly GObject.Property<uint, Toast> TimeoutPropertyDefinition = new GObject.Property<uint, Toast>("timeout", "Timeout");
    public static readonly GObject.Property<string, Toast> TitlePropertyDefinition = new GObject.Property<string, Toast>("title", "Title");
    public static readonly GObject.Property<bool, Toast> UseMarkupPropertyDefinition = new GObject.Property<bool, Toast>("use-markup", "UseMarkup");
    /// <summary>
    /// Signal definitions are shared statics, and connecting and disconnecting both go through them
    /// per instance.
    /// </summary>
    public static readonly GObject.Signal<Adw.Toast> ButtonClickedSignal = new GObject.Signal<Adw.Toast>("button-clicked", "OnButtonClicked");
    public static readonly GObject.Signal<Adw.Toast> DismissedSignal = new GObject.Signal<Adw.Toast>("dismissed", "OnDismissed");
    #endregion
}
