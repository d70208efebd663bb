namespace Adw;

using System;
using Adw.Internal;
using GObject;
using GObject.Internal;
using GLib.Internal;

/// <summary>
/// Displays toasts.
/// 
/// <see cref="ToastOverlay"/> places a [class@Gtk.Widget] underneath a
/// <see cref="Toast"/> overlay.
/// 
/// <picture>
///   <source srcset="toast-overlay-dark.png" media="(prefers-color-scheme: dark)">
///   <img src="toast-overlay.png" alt="toast-overlay">
/// </picture>
/// 
/// # Actions
/// 
/// <see cref="ToastOverlay"/> provides actions to add and dismiss toasts. The actions are:
/// - `toast.show-title` - takes a string as parameter, creates a new
///   <see cref="Toast"/> with that title, and shows it. See [method@Adw.Toast.set_title]
///   and [method@Adw.ToastOverlay.add_toast].
/// - `toast.dismiss` - takes 0 as parameter and dismisses all the toasts in the
///   <see cref="ToastOverlay"/>. See [method@Adw.ToastOverlay.dismiss_all].
/// </summary>
[GObject.HandleAttribute<Adw.Internal.ToastOverlayHandle>]
public sealed class ToastOverlay : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Buildable, Gtk.ConstraintTarget, GObject.InstanceFactory
{
    /// <summary>
    /// <para>
    /// Creates a new <see cref="ToastOverlay"/>.
    /// </para>
    /// </summary>
    /// <returns>a new <see cref="ToastOverlay"/></returns>
    public static ToastOverlay New()
    {
        // This passes ownsHandle false, so the wrapper does not take over the floating reference
        // returned by the native constructor; a parent sinks it.
        return ToastOverlay.CreateIntern(Adw.Internal.ToastOverlay.New(), false);
    }

    #region Constructors and Factory Methods

    public ToastOverlay(Adw.Internal.ToastOverlayHandle handle) : base(handle)
    {
    }

    /// <summary>
    /// Constructs a new instance of <see cref="ToastOverlay" />.
    /// </summary>
    /// <param name="constructArguments">The construct arguments</param>
    public ToastOverlay(params ConstructArgument[] constructArguments) : this(ToastOverlayHandle.Create(constructArguments))
    {
    }

    /// <summary>
    /// Gets the GLib type
    /// <para>The GLib type</para>
    /// </summary>
    public static new GObject.Type GetGType()
    {
        return Adw.Internal.ToastOverlay.GetGType();
    }

    /// <summary>
    /// Used when native code returns a ToastOverlay pointer that needs a managed wrapper built from
    /// it.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint handle, bool ownsHandle)
    {
        return ToastOverlay.CreateIntern(handle, ownsHandle);
    }

    private static ToastOverlay CreateIntern(nint handle, bool ownsHandle)
    {
        return new ToastOverlay(new ToastOverlayHandle(handle, ownsHandle));
    }
    #endregion

    #region Methods
    /// <summary>
    /// <para>
    /// Requests a screen reader to announce the given message.
    /// </para>
    /// </summary>
    [Version("4.14")]
    public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
    {
        using NonNullableUtf8StringOwnedHandle utf8_message = NonNullableUtf8StringOwnedHandle.Create(message);
        // The UTF-8 message handle is disposed when the method returns, so the native side must
        // copy the message if it keeps it.
        Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), utf8_message, priority);
    }

    /// <summary>
    /// <para>
    /// Retrieves the <c>accessible-parent</c> property of the <c>self</c>.
    /// 
    /// If the <c>accessible-parent</c> has been set via
    /// <c>gtk_accessible_set_accessible_parent</c>, this function will return it; otherwise,
    /// the parent <code>GtkAccessible</code> in the hierarchy will be returned.
    /// </para>
    /// </summary>
    /// <returns>the accessible parent of the <c>GtkAccessible</c></returns>
    [Version("4.10")]
    public new Gtk.Accessible? GetAccessibleParent()
    {
        // ownsHandle is true here, so the wrapper releases the reference the getter returns.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// <para>
    /// Retrieves the <c>GtkAccessibleRole</c> for the given <c>GtkAccessible</c>.
    /// </para>
    /// </summary>
    /// <returns>the accessible role</returns>
    public new Gtk.AccessibleRole GetAccessibleRole()
    {
        return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Retrieves the <c>GtkATContext</c> for the given <c>GtkAccessible</c>.
    /// </para>
    /// </summary>
    /// <returns>the <c>GtkATContext</c> with the accessible implementation details</returns>
    [Version("4.10")]
    public new Gtk.ATContext GetAtContext()
    {
        // A context is always returned, so the non-nullable wrapper is used.
        return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// <para>
    /// Queries the coordinates and dimensions of this accessible
    /// </para>
    /// </summary>
    /// <returns>
    /// <c>true</c> if the bounds are set, and <c>false</c> if they are unset
    /// and should be ignored.
    /// </returns>
    /// <param name="x">return location for the horizontal coordinate</param>
    /// <param name="y">return location for the vertical coordinate</param>
    /// <param name="width">return location for the width</param>
    /// <param name="height">return position for the height</param>
    [Version("4.10")]
    public new bool GetBounds(out int x, out int y, out int width, out int height)
    {
        return Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
    }

    /// <summary>
    /// <para>
    /// Retrieves the first accessible child of this <c>GtkAccessible</c>’s parent.
    /// </para>
    /// </summary>
    /// <returns>
    /// the first accessible child of this <c>GtkAccessible</c>’s parent, or <c>null</c>
    /// </returns>
    [Version("4.10")]
    public new Gtk.Accessible? GetFirstAccessibleChild()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// <para>
    /// Retrieves the next accessible sibling of this <c>GtkAccessible</c>.
    /// </para>
    /// </summary>
    /// <returns>the next accessible sibling of this <c>GtkAccessible</c>, or <c>null</c></returns>
    [Version("4.10")]
    public new Gtk.Accessible? GetNextAccessibleSibling()
    {
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// <para>
    /// Retrieves the platform state for a given accessible.
    /// </para>
    /// </summary>
    /// <returns>
    /// <c>true</c> if the platform state was set
    /// on the accessible
    /// </returns>
    [Version("4.10")]
    public new bool GetPlatformState(Gtk.AccessiblePlatformState state)
    {
        return Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
    }

    /// <summary>
    /// <para>
    /// Resets the accessible property to its default value.
    /// </para>
    /// </summary>
    public void ResetProperty(Gtk.AccessibleProperty property)
    {
        Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
    }

    /// <summary>
    /// <para>
    /// Resets the accessible relation to its default value.
    /// </para>
    /// </summary>
    public void ResetRelation(Gtk.AccessibleRelation relation)
    {
        Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
    }

    /// <summary>
    /// <para>
    /// Resets the accessible state to its default value.
    /// </para>
    /// </summary>
    public void ResetState(Gtk.AccessibleState state)
    {
        Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
    }

    /// <summary>
    /// <para>
    /// Sets the parent and sibling of an accessible object.
    /// 
    /// This function is meant to be used by accessible implementations that are
    /// not part of the widget hierarchy, and but act as a logical bridge between
    /// widgets. For instance, if a widget creates an object that holds metadata
    /// for each child, and you want that object to implement the <c>GtkAccessible</c>
    /// interface, you will use this function to ensure that the parent of each child
    /// widget is set to the metadata object, and the parent of each metadata object
    /// is the container widget.
    /// </para>
    /// </summary>
    [Version("4.10")]
    public new void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
    {
        // Null arguments become zero pointers; the casts to GObject.Object reach the handle
        // through the interface-typed parameters.
        Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), ((GObject.Object?) parent)?.Handle.DangerousGetHandle() ?? nint.Zero, ((GObject.Object?) nextSibling)?.Handle.DangerousGetHandle() ?? nint.Zero);
    }

    /// <summary>
    /// <para>
    /// Updates the next accessible sibling.
    /// 
    /// That might be useful when a new child of a custom <c>GtkAccessible</c> is created,
    /// and it needs to be linked to a previous child.
    /// </para>
    /// </summary>
    [Version("4.10")]
    public new void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
    {
        Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), ((GObject.Object?) newSibling)?.Handle.DangerousGetHandle() ?? nint.Zero);
    }

    /// <summary>
    /// <para>
    /// Updates a platform state.
    /// </para>
    /// </summary>
    [Version("4.18")]
    public new void UpdatePlatformState(Gtk.AccessiblePlatformState state)
    {
        Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
    }

    /// <summary>
    /// <para>
    /// Gets the ID of the widget as set in the <c>GtkBuildable</c> UI definition.
    /// </para>
    /// </summary>
    /// <returns>the ID of the widget</returns>
    public new string GetBuildableId()
    {
        return Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// <para>
    /// Adds @toast to @self's queue to display.
    /// 
    /// If there's a currently shown toast, @toast will be queued up to be displayed
    /// when the current one gets dismissed. Otherwise, it will be immediately shown.
    /// </para>
    /// </summary>
    public void AddToast(Toast toast)
    {
        // The native call takes ownership of the toast, so a reference is added first and the
        // caller's Toast wrapper stays valid after the overlay drops it.
        GObject.Internal.Object.Ref(toast.Handle.DangerousGetHandle());
        // If a toast is already shown, this one is queued until the current one is dismissed;
        // otherwise it appears at once.
        Adw.Internal.ToastOverlay.AddToast(Handle.DangerousGetHandle(), toast.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Dismisses all toasts.
    /// 
    /// This clears the toast queue and dismisses any currently shown toasts.
    /// </para>
    /// </summary>
    [Version("1.7")]
    public void DismissAll()
    {
        // Clears the queue as well as the current toast, so queued toasts never appear.
        Adw.Internal.ToastOverlay.DismissAll(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// <para>
    /// Gets the child widget of @self.
    /// </para>
    /// </summary>
    /// <returns>the child widget of @self</returns>
    public Gtk.Widget? GetChild()
    {
        // ownsHandle is false because the overlay keeps its own reference to the child.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.Widget>(Adw.Internal.ToastOverlay.GetChild(Handle.DangerousGetHandle()), false);
    }

    /// <summary>
    /// <para>
    /// Sets the child widget of @self.
    /// </para>
    /// </summary>
    public void SetChild(Gtk.Widget? child)
    {
        // A null child is passed as a zero pointer, which removes the current child.
        Adw.Internal.ToastOverlay.SetChild(Handle.DangerousGetHandle(), child is not null ? child.Handle.DangerousGetHandle() : nint.Zero);
    }
    #endregion

    #region Properties
    /// <summary>
    /// The accessible role of the widget.
    /// </summary>
    public new Gtk.AccessibleRole AccessibleRole
    {
        get
        {
            return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
        }

        // The getter calls the native function directly while the setter goes through the generic
        // property, because the accessible role is exposed as a property rather than a setter.
        set
        {
            Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// The child widget.
    /// </summary>

    public Gtk.Widget Child
    {
        get
        {
            return Adw.ToastOverlay.ChildPropertyDefinition.Get(this);
        }

        set
        {
            // The typed property is non-nullable, but SetChild accepts null to remove the child.
            Adw.ToastOverlay.ChildPropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// The native property name must be exactly child for the get and set calls above to work.
    /// </summary>
    public static readonly GObject.Property<Gtk.Widget, Adw.ToastOverlay> ChildPropertyDefinition = new GObject.Property<Gtk.Widget, Adw.ToastOverlay>("child", "Child");
    #endregion
}
