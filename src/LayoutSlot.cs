namespace Adw;

using System;
using static GLib.AbiStructExtension;


/// <summary>
/// Managed wrapper over a native AdwLayoutSlot widget; the accessibility and buildable members pass
/// straight to the native interface functions on this handle.
/// </summary>
[GObject.HandleAttribute<Adw.Internal.LayoutSlotHandle>]
public sealed class LayoutSlot : Gtk.Widget, Gtk.Accessible, Gtk.Buildable, Gtk.ConstraintTarget, GObject.GTypeProvider, GObject.InstanceFactory
{
    /// <summary>
    /// Creates a new `AdwLayoutSlot`.
    /// </summary>
    /// <param name="id">
    /// slot ID
    /// </param>
    /// <returns>
    /// A new newly created `AdwLayoutSlot`.
    /// </returns>
    [Version("1.6")]
    public static LayoutSlot New(string id)
    {
        // The non-nullable string handle is used because a slot needs an ID; it is freed once the
        // native call returns.
        using var idOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(id);
        var raw_ret = Adw.Internal.LayoutSlot.New(idOwnedHandle);
        // Unlike Layout.New, the result is wrapped with ownsHandle false, so this wrapper does not
        // take over the reference returned by the constructor.
        var ret = Adw.LayoutSlot.CreateIntern(raw_ret, false);
        return ret;
    }

    public LayoutSlot(Adw.Internal.LayoutSlotHandle handle) : base(handle)
    {
    }

    public LayoutSlot(params GObject.ConstructArgument[] constructArguments) : this(Adw.Internal.LayoutSlotHandle.Create(constructArguments))
    {
    }

    public static new GObject.Type GetGType() => Adw.Internal.LayoutSlot.GetGType();

    /// <summary>
    /// Entry point for generic wrapping of raw pointers; the ownership flag is passed through
    /// unchanged.
    /// </summary>
    static object GObject.InstanceFactory.Create(System.IntPtr handle, bool ownsHandle) => CreateIntern(handle, ownsHandle);

    private static Adw.LayoutSlot CreateIntern(System.IntPtr handle, bool ownsHandle) => new Adw.LayoutSlot(new Adw.Internal.LayoutSlotHandle(handle, ownsHandle));

    /// <summary>
    /// Requests the user's screen reader to announce the given message.
    ///
    /// This kind of notification is useful for messages that
    /// either have only a visual representation or that are not
    /// exposed visually at all, e.g. window titles, notifications.
    ///
    /// Also, by using this API, you can ensure that the message
    /// does not interfere with the presentation of the UI.
    /// </summary>
    /// <param name="message">
    /// the string to announce
    /// </param>
    /// <param name="priority">
    /// the priority of the announcement
    /// </param>
    [Version("4.14")]
    public new void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
    {
        // The message is copied into a native string that exists only for the duration of the
        // call.
        using var messageOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
        Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageOwnedHandle, priority);
    }

    /// <summary>
    /// Retrieves the accessible parent for an accessible object.
    ///
    /// This function returns `NULL` for top level widgets.
    /// </summary>
    /// <returns>
    /// the accessible parent
    /// </returns>
    [Version("4.10")]
    public new Gtk.Accessible GetAccessibleParent()
    {
        var raw_ret = Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle());
        // The parent may be absent, for example on top-level widgets, so the nullable wrap is
        // used; ownsHandle true makes the wrapper release the returned reference.
        var ret = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(raw_ret, true);
        return ret;
    }

    /// <summary>
    /// Retrieves the `GtkAccessibleRole` for the given `GtkAccessible`.
    /// </summary>
    /// <returns>
    /// The accessible role of the accessible.
    /// </returns>
    public new Gtk.AccessibleRole GetAccessibleRole()
    {
        var raw_ret = Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
        return raw_ret;
    }

    /// <summary>
    /// Retrieves the `GtkATContext` for the given `GtkAccessible`.
    /// </summary>
    /// <returns>
    /// the ATContext
    /// </returns>
    [Version("4.10")]
    public new Gtk.ATContext GetAtContext()
    {
        var raw_ret = Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle());
        // Wrapped as non-null with ownership taken, so the returned context reference is released
        // along with the wrapper.
        var ret = GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(raw_ret, true);
        return ret;
    }

    /// <summary>
    /// Queries the coordinates and dimensions of this accessible
    /// </summary>
    /// <param name="x">
    /// return location for the horizontal coordinate
    /// </param>
    /// <param name="y">
    /// return location for the vertical coordinate
    /// </param>
    /// <param name="width">
    /// return location for the width
    /// </param>
    /// <param name="height">
    /// return location for the height
    /// </param>
    /// <returns>
    /// %TRUE if the bounds are set, and %FALSE otherwise.
    /// </returns>
    [Version("4.10")]
    public new bool GetBounds(out int x, out int y, out int width, out int height)
    {
        // The out values come straight from the native call; they are meaningful only when the
        // call returns true.
        var raw_ret = Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
        return raw_ret;
    }

    /// <summary>
    /// Retrieves the accessible's first accessible child
    /// </summary>
    /// <returns>
    /// the first accessible child
    /// </returns>
    [Version("4.10")]
    public new Gtk.Accessible GetFirstAccessibleChild()
    {
        var raw_ret = Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle());
        // The nullable wrap covers a slot with no accessible children.
        var ret = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(raw_ret, true);
        return ret;
    }

    /// <summary>
    /// Retrieves the `GtkAccessible`'s next accessible sibling
    /// </summary>
    /// <returns>
    /// the next accessible sibling
    /// </returns>
    [Version("4.10")]
    public new Gtk.Accessible GetNextAccessibleSibling()
    {
        var raw_ret = Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle());
        // The nullable wrap covers the last sibling, where there is no next one.
        var ret = GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(raw_ret, true);
        return ret;
    }

    /// <summary>
    /// Queries a platform state, such as focus.
    /// </summary>
    /// <param name="state">
    /// platform state to query
    /// </param>
    /// <returns>
    /// %TRUE if the state is set, and %FALSE otherwise.
    /// </returns>
    [Version("4.10")]
    public new bool GetPlatformState(Gtk.AccessiblePlatformState state)
    {
        var raw_ret = Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
        return raw_ret;
    }

    /// <summary>
    /// Resets the accessible [enum@Gtk.AccessibleProperty] to its default value
    /// </summary>
    /// <param name="property">
    /// the property to reset
    /// </param>
    public new void ResetProperty(Gtk.AccessibleProperty property)
    {
        Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
    }

    /// <summary>
    /// Resets the accessible [enum@Gtk.AccessibleRelation] to its default value
    /// </summary>
    /// <param name="relation">
    /// the relation to reset
    /// </param>
    public new void ResetRelation(Gtk.AccessibleRelation relation)
    {
        Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
    }

    /// <summary>
    /// Resets the accessible [enum@Gtk.AccessibleState] to its default value
    /// </summary>
    /// <param name="state">
    /// the state to reset
    /// </param>
    public new void ResetState(Gtk.AccessibleState state)
    {
        Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
    }

    /// <summary>
    /// Sets the parent and sibling of an accessible object.
    /// </summary>
    /// <param name="parent">
    /// the parent accessible object
    /// </param>
    /// <param name="nextSibling">
    /// the sibling accessible object
    /// </param>
    [Version("4.10")]
    public new void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
    {
        // A null argument becomes a null pointer. Non-null arguments must derive from
        // GObject.Object, or the cast throws InvalidCastException.
        var native_parent = parent == null ? IntPtr.Zero : ((GObject.Object) parent).Handle.DangerousGetHandle();
        var native_nextSibling = nextSibling == null ? IntPtr.Zero : ((GObject.Object) nextSibling).Handle.DangerousGetHandle();
        Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), native_parent, native_nextSibling);
    }

    /// <summary>
    /// Updates the next accessible sibling.
    /// </summary>
    /// <param name="newSibling">
    /// the new next accessible sibling to set
    /// </param>
    [Version("4.10")]
    public new void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
    {
        // Null is passed as a null pointer, which sets no next sibling.
        var native_newSibling = newSibling == null ? IntPtr.Zero : ((GObject.Object) newSibling).Handle.DangerousGetHandle();
        Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), native_newSibling);
    }

    /// <summary>
    /// Updates the relevant platform state.
    /// </summary>
    /// <param name="state">
    /// the platform state
    /// </param>
    [Version("4.18")]
    public new void UpdatePlatformState(Gtk.AccessiblePlatformState state)
    {
        Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
    }

    public new string GetBuildableId()
    {
        var raw_ret = Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle());
        var ret = raw_ret.ConvertToString();
        return ret;
    }

    public new Gtk.AccessibleRole AccessibleRole {
        get {
            // The getter calls the native function directly, but the setter goes through the
            // property system, so setting the role raises a property notification.
            var rawRet = Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
            return rawRet;
        }
        set  {
            Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// Gets the ID of the slot.
    /// </summary>
    /// <returns>
    /// slot ID
    /// </returns>
    [Version("1.6")]
    public new string GetSlotId()
    {
        var raw_ret = Adw.Internal.LayoutSlot.GetSlotId(Handle.DangerousGetHandle());
        // The ID is converted into a managed string.
        var ret = raw_ret.ConvertToString();
        return ret;
    }

    /// <summary>
    /// Read-only: the ID is given at construction through New or construct arguments.
    /// </summary>
    public new string Id {
        get {
            return LayoutSlot.IdPropertyDefinition.Get(this);
        }
    }

    /// <summary>
    /// ID of the slot.
    /// </summary>
    public static readonly GObject.Property<string, Adw.LayoutSlot> IdPropertyDefinition = new GObject.Property<string, Adw.LayoutSlot>("id", "Id");
}
