namespace Adw;

using System;
using static GLib.AbiStructExtension;


/// <summary>
/// Managed wrapper over a native AdwLayout; the handle attribute ties the class to the handle type
/// used when wrapping native pointers.
/// </summary>
[GObject.HandleAttribute<Adw.Internal.LayoutHandle>]
public sealed class Layout : GObject.Object, Gtk.Buildable, GObject.GTypeProvider, GObject.InstanceFactory
{
    /// <summary>
    /// Creates a new `AdwLayout`.
    /// </summary>
    /// <returns>
    /// A new newly created `AdwLayout`.
    /// </returns>
    [Version("1.6")]
    public static Layout New(Gtk.Widget content)
    {
        var raw_ret = Adw.Internal.Layout.New(content.Handle.DangerousGetHandle());
        // The wrapper takes ownership of the returned reference (ownsHandle true), so the native
        // object is released with the handle.
        var ret = Adw.Layout.CreateIntern(raw_ret, true);
        return ret;
    }

    public Layout(Adw.Internal.LayoutHandle handle) : base(handle)
    {
    }

    public Layout(params GObject.ConstructArgument[] constructArguments) : this(Adw.Internal.LayoutHandle.Create(constructArguments))
    {
    }

    public static new GObject.Type GetGType() => Adw.Internal.Layout.GetGType();

    /// <summary>
    /// Lets generic wrapping code build this type from a raw pointer without reflection; ownership
    /// is passed through unchanged.
    /// </summary>
    static object GObject.InstanceFactory.Create(System.IntPtr handle, bool ownsHandle) => CreateIntern(handle, ownsHandle);

    private static Adw.Layout CreateIntern(System.IntPtr handle, bool ownsHandle) => new Adw.Layout(new Adw.Internal.LayoutHandle(handle, ownsHandle));

    public string GetBuildableId()
    {
        var raw_ret = Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle());
        var ret = raw_ret.ConvertToString();
        return ret;
    }

    /// <summary>
    /// Gets the content widget associated with this layout.
    /// </summary>
    /// <returns>
    /// The content widget.
    /// </returns>
    [Version("1.6")]
    public new Gtk.Widget GetContent()
    {
        var raw_ret = Adw.Internal.Layout.GetContent(Handle.DangerousGetHandle());
        // Wrapped with ownsHandle false, so the native reference stays with the layout and is not
        // released by this wrapper.
        var ret = GObject.Internal.InstanceWrapper.WrapHandle<Gtk.Widget>(raw_ret, false);
        return ret;
    }

    /// <summary>
    /// Gets the layout name for this layout.
    /// </summary>
    /// <returns>
    /// The layout name.
    /// </returns>
    [Version("1.6")]
    public new string GetName()
    {
        var raw_ret = Adw.Internal.Layout.GetName(Handle.DangerousGetHandle());
        var ret = raw_ret.ConvertToString();
        return ret;
    }

    /// <summary>
    /// Sets the layout name for this layout.
    /// </summary>
    /// <param name="name">
    /// The layout name to set.
    /// </param>
    [Version("1.6")]
    public new void SetName(string name)
    {
        // The nullable string handle accepts null, and the using declaration frees the native copy
        // after the native call returns.
        using var nameOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(name);
        Adw.Internal.Layout.SetName(Handle.DangerousGetHandle(), nameOwnedHandle);
    }

    /// <summary>
    /// Read-only here: the content is fixed by New and can only be read back through the property.
    /// </summary>
    public new Gtk.Widget Content {
        get {
            return Layout.ContentPropertyDefinition.Get(this);
        }
    }

    public new string Name {
        get {
            return Layout.NamePropertyDefinition.Get(this);
        }
        set {
            // Goes through the GObject property system, so property-change notifications fire just
            // as with SetName.
            Layout.NamePropertyDefinition.Set(this, value);
        }
    }

    /// <summary>
    /// The content widget that is governed by this object.
    /// </summary>
    public static readonly GObject.Property<Gtk.Widget, Adw.Layout> ContentPropertyDefinition = new GObject.Property<Gtk.Widget, Adw.Layout>("content", "Content");

    /// <summary>
    /// The layout name.
    /// </summary>
    public static readonly GObject.Property<string, Adw.Layout> NamePropertyDefinition = new GObject.Property<string, Adw.Layout>("name", "Name");
}
