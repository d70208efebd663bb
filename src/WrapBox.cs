/*
 * Exposes a native wrap-box widget to managed code; it places children in lines and starts a new
 * line when space runs out. Every instance member reads the native pointer from Handle and
 * forwards it to a native function, so the wrapper keeps no layout state of its own. Construction
 * goes one of three ways. New and NewWithProperties go through CreateInstance, which wraps the
 * pointer, registers a toggle reference and then balances native references. The obsolete public
 * constructor defers that same registration and balancing to a Setup delegate. The instance
 * factory only wraps and registers a pointer that already exists.
 */
namespace Adw;

using System;

/// <summary>
/// <c>AdwWrapBox</c> wraps children into multiple lines.
/// </summary>
[GObject.HandleAttribute<Adw.Internal.WrapBoxHandle>]
public class WrapBox : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Buildable, Gtk.ConstraintTarget, Gtk.Orientable, GObject.InstanceFactory
{
    /// <summary>
    /// Wraps an existing native handle.
    /// 
    /// Do never use it directly. This handle is only used for type specific construction.
    /// </summary>
    protected internal WrapBox(Adw.Internal.WrapBoxHandle handle) : base(handle)
    {
    }

    /// <summary>
    /// Legacy constructor to create an instance.
    /// 
    /// Do not use it. Use the New method to create a new instance.
    /// </summary>
    [Obsolete("Regular C# constructors on native classes will be removed in a future version. Please see the linked documentation for more details. It contains scenarios and possible solutions to prepare for the upcoming changes.", DiagnosticId = "GirCore1007", UrlFormat = "https://gircore.github.io/docs/integration/diagnostic/1007.html")]
    public WrapBox(params GObject.ConstructArgument[] constructArguments) : this(CreateLegacy(constructArguments))
    {
    }

    /// <summary>
    /// This constructor is a workaround to keep legacy APIs alive.
    /// </summary>
    [Obsolete("This constructor is a workaround to keep legacy APIs alive. Do not use it.")]
    protected WrapBox(GObject.CreationData data) : base(data)
    {
    }

    /// <summary>
    /// Constructs a new instance of this type with the specified properties set.
    /// </summary>
    public static WrapBox NewWithProperties(GObject.ConstructArgument[] constructArguments)
    {
        // GetGType makes the native side create exactly this widget type with the given construct
        // arguments. The resulting pointer then gets the same toggle-ref registration and
        // RefSink/Unref balancing as New, so both factory methods leave the object in the same
        // reference state.
        return CreateInstance(GObject.Internal.Object.NewWithProperties(GetGType(), constructArguments));
    }

    /// <summary>
    /// Constructs a new instance by wrapping the native pointer in our class.
    /// </summary>
    public static new WrapBox NewFromPointer(nint ptr, bool ownsHandle)
    {
        // Hands the pointer and ownsHandle to the shared instance wrapper instead of
        // CreateInstance, so no RefSink/Unref pair runs in this method. ownsHandle tells the
        // wrapper whether the caller's native reference is being passed over.
        return GObject.Internal.InstanceWrapper.WrapHandle<WrapBox>(ptr, ownsHandle);
    }

    /// <summary>
    /// Creates a new ``AdwWrapBox``.
    /// </summary>
    [Version("1.7")]
    public static WrapBox New()
    {
        // The native constructor takes no arguments; all configuration happens afterwards through
        // the setters or properties below.
        return CreateInstance(Adw.Internal.WrapBox.New());
    }

    /// <summary>
    /// Shared by New and NewWithProperties. The steps run in a fixed order: wrap the pointer,
    /// register the toggle reference, then RefSink and Unref. This way the instance cache is
    /// already tracking the object when the temporary references are released.
    /// </summary>
    static WrapBox CreateInstance(nint ptr)
    {
        // The handle owns the raw pointer; every other member reaches the native object through
        // Handle.DangerousGetHandle on this handle.
        var result = new WrapBox(new Adw.Internal.WrapBoxHandle(ptr));

        // Ties the managed wrapper's lifetime to the native reference count through the instance
        // cache, the same registration the Setup delegate in CreateLegacy performs.
        GObject.Internal.InstanceCache.AddToggleRef(result);

        // This balances the initial native ref in this instances lifetime to avoid a toggle down/up cyle.
        // If the last managed ref is dropped, it will go down to native ref-count 1, wait till next toggle up, and then
        // be finalized through the native unref.
        GObject.Internal.Object.RefSink(ptr);

        // This balances the current ref in this method to not leak any native ref.
        // There is still one native ref left through the unref in the constructor.
        GObject.Internal.Object.Unref(ptr);

        // The native object is now held through the handle and the toggle reference, with no extra
        // reference left over from creation.
        return result;
    }

    /// <summary>
    /// Backs the obsolete public constructor. The native object is created here, before any derived
    /// constructor body runs, but toggle-ref registration and reference balancing are packed into
    /// Setup. Setup is declared static, so it captures nothing and works only from the object it is
    /// handed.
    /// </summary>
    static GObject.CreationData CreateLegacy(GObject.ConstructArgument[] arguments)
    {
        // The construct arguments go straight to native creation, so they must name properties
        // that exist on this native type.
        var handle = new Adw.Internal.WrapBoxHandle(GObject.Internal.Object.NewWithProperties(GetGType(), arguments));

        // Returns both the handle and the deferred setup step, which the base constructor receives
        // through the CreationData overload.
        return new GObject.CreationData
        {
            Handle = handle,
            Setup = static (obj) =>
            {
                // Registers it in the toggle ref system and creates a gc handle. Must happen after the custom classes constructor was called
                GObject.Internal.InstanceCache.AddToggleRef(obj);

                // This balances the initial native ref in this instances lifetime to avoid a toggle down/up cyle.
                // If the last managed ref is dropped, it will go down to native ref-count 1, wait till next toggle up, and then
                // be finalized through the native unref.
                var ptr = obj.Handle.DangerousGetHandle();
                // The pointer is read back from the object's handle, because the static lambda
                // cannot capture the handle created above.
                GObject.Internal.Object.RefSink(ptr);

                // This balances the current ref in this method to not leak any native ref.
                // There is still one native ref left through the unref in the constructor.
                GObject.Internal.Object.Unref(ptr);
            },
        };
    }

    /// <summary>
    /// Declared with new to hide the base widget's static of the same name, so GetGType on this
    /// class yields the wrap-box type that NewWithProperties and CreateLegacy pass to native
    /// creation.
    /// </summary>
    public static new GObject.Type GetGType()
    {
        return Adw.Internal.WrapBox.GetGType();
    }

    /// <summary>
    /// Used when the runtime has to produce a managed wrapper for a native pointer it meets. Unlike
    /// CreateInstance, it only registers the toggle reference and does no RefSink/Unref, so the
    /// native reference count stays as it came in.
    /// </summary>
    static object GObject.InstanceFactory.Create(nint ptr, bool owned)
    {
        var result = new WrapBox(new Adw.Internal.WrapBoxHandle(ptr));
        GObject.Internal.InstanceCache.AddToggleRef(result);
        return result;
    }

    /// <summary>
    /// Requests the user's screen reader to announce the given message.
    /// 
    /// This kind of notification is useful for messages that
    /// either have only a visual representation or that are not
    /// exposed visually at all, e.g. a notification about a
    /// successful operation.
    /// 
    /// Also note that this will only work if the accessible
    /// is in a state where it should be reporting events.
    /// </summary>
    [Version("4.14")]
    public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
    {
        // The message is copied into an owned UTF-8 native string, and the using declaration frees
        // it when the method returns, which is after the native announce call has used it.
        using var messageOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
        Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageOwnedHandle, priority);
    }

    /// <summary>
    /// Retrieves the accessible identifier for the accessible object.
    /// 
    /// This function should be primarily used by test suites.
    /// </summary>
    [Version("4.22")]
    public string GetAccessibleId()
    {
        // The native result is converted to a managed string before returning, so callers get a
        // managed copy rather than the native buffer.
        return Gtk.Internal.Accessible.GetAccessibleId(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// Retrieves the parent of the given `accessible`.
    /// </summary>
    [Version("4.10")]
    public Gtk.Accessible GetAccessibleParent()
    {
        // The parent is wrapped through the helper type, because the interface itself cannot be
        // instantiated. The nullable wrapper is used, unlike GetAtContext, so a missing parent can
        // come back as null.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// Retrieves the `GtkAccessibleRole` for the given `GtkAccessible`.
    /// </summary>
    public Gtk.AccessibleRole GetAccessibleRole()
    {
        // The role is an enum returned by value, so it needs no wrapping or ownership handling.
        return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Retrieves the `GtkATContext` for the given `GtkAccessible`.
    /// </summary>
    [Version("4.10")]
    public Gtk.ATContext GetAtContext()
    {
        // Uses the non-nullable wrapper with ownership passed to the managed side, so the context
        // is expected to be present whenever this is called.
        return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// Queries the coordinates and dimensions of this accessible.
    /// 
    /// This functionality can be overridden by `GtkAccessible`
    /// implementations, e.g. to get the bounds of a cell in a
    /// tree-like widget.
    /// 
    /// Note that not all accessibles will be able to compute their bounds.
    /// Additionally, widgets can be in a part of their drawing machinery
    /// that does not support returning meaningful bounds and return `FALSE`.
    /// </summary>
    [Version("4.10")]
    public bool GetBounds(out int x, out int y, out int width, out int height)
    {
        // The four out values come straight from the native call; the bool result reports whether
        // bounds could actually be computed, so check it before using x, y, width or height.
        return Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
    }

    /// <summary>
    /// Retrieves the first child of the given `accessible`.
    /// 
    /// If the `accessible` has no children, `NULL` is returned.
    /// </summary>
    [Version("4.10")]
    public Gtk.Accessible GetFirstAccessibleChild()
    {
        // A missing first child becomes null through the nullable wrapper, which matches the NULL
        // case described above.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// Retrieves the next sibling of the given `accessible`.
    /// 
    /// If the `accessible` has no more siblings, `NULL` is returned.
    /// </summary>
    [Version("4.10")]
    public Gtk.Accessible GetNextAccessibleSibling()
    {
        // Walk siblings by calling this on each returned accessible until it yields null at the
        // end of the chain.
        return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), true);
    }

    /// <summary>
    /// Checks the value of the given platform state on a `GtkAccessible`.
    /// </summary>
    [Version("4.10")]
    public bool GetPlatformState(Gtk.AccessiblePlatformState state)
    {
        // Only reads the state; UpdatePlatformState is the call that asks the native side to
        // refresh it.
        return Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
    }

    /// <summary>
    /// Resets an accessible property to its default value.
    /// </summary>
    public void ResetProperty(Gtk.AccessibleProperty property)
    {
        // Only the given property is restored to its default; other accessible properties,
        // relations and states stay as they are.
        Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
    }

    /// <summary>
    /// Resets an accessible relation to its default value.
    /// </summary>
    public void ResetRelation(Gtk.AccessibleRelation relation)
    {
        // Counterpart of ResetProperty for relations; the enum value goes to native unchanged.
        Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
    }

    /// <summary>
    /// Resets an accessible state to its default value.
    /// </summary>
    public void ResetState(Gtk.AccessibleState state)
    {
        // Counterpart of ResetProperty for states; the enum value goes to native unchanged.
        Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
    }

    /// <summary>
    /// Sets the parent and sibling of an accessible object.
    /// 
    /// This function is meant to be used by accessible implementations that are
    /// not part of the widget hierarchy, and but act as a logical bridge between
    /// widgets. For instance, if a widget creates an object that holds metadata
    /// for each child, and you want that object to implement the `GtkAccessible`
    /// interface, you will use this function to ensure that the parent of each
    /// child widget is the metadata object, and the parent of each metadata
    /// object is the container widget.
    /// </summary>
    [Version("4.10")]
    public void SetAccessibleParent(Gtk.Accessible parent, Gtk.Accessible nextSibling)
    {
        // A null parent or sibling is passed as a zero pointer. A non-null argument is cast to
        // GObject.Object, so an Accessible implementation that is not one throws
        // InvalidCastException before the native call.
        Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parent == null ? IntPtr.Zero : ((GObject.Object)parent).Handle.DangerousGetHandle(), nextSibling == null ? IntPtr.Zero : ((GObject.Object)nextSibling).Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Updates the next accessible sibling.
    /// 
    /// That might be useful when a new child of a custom `GtkAccessible`
    /// is created, and it needs to be linked to an existing child.
    /// </summary>
    [Version("4.10")]
    public void UpdateNextAccessibleSibling(Gtk.Accessible newSibling)
    {
        // A null sibling becomes a zero pointer; the same cast requirement as SetAccessibleParent
        // applies.
        Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSibling == null ? IntPtr.Zero : ((GObject.Object)newSibling).Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Updates a platform state state on an accessible.
    /// </summary>
    [Version("4.18")]
    public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
    {
        // Takes no value; the native side refreshes the named state itself.
        Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
    }

    /// <summary>
    /// Gets the ID of the `buildable`.
    /// </summary>
    public string GetBuildableId()
    {
        // Converted to a managed string, like GetAccessibleId.
        return Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle()).ConvertToString();
    }

    /// <summary>
    /// Retrieves the orientation of the @orientable.
    /// </summary>
    public Gtk.Orientation GetOrientation()
    {
        // The same native getter backs the explicit Gtk.Orientable.Orientation property, so both
        // ways of reading agree.
        return Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Sets the orientation of the @orientable.
    /// </summary>
    public void SetOrientation(Gtk.Orientation orientation)
    {
        // Shares its native setter with the explicit Orientation property, so a change through
        // either one shows up in the other.
        Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), orientation);
    }

    /// <summary>
    /// Retrieves the `GtkAccessibleRole` for the given `GtkAccessible`.
    /// </summary>
    public Gtk.AccessibleRole AccessibleRole
    {
        // Reads the role through the direct native getter, the same call GetAccessibleRole uses.
        get => Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());

        // Writing goes through the static property definition, meaning the role is set as an
        // object property by name rather than through a dedicated native setter.
        set => Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
    }

    /// <summary>
    /// Orientation of the widget.
    /// </summary>
    Gtk.Orientation Gtk.Orientable.Orientation
    {
        // Explicit interface implementation, so it can be reached only through a Gtk.Orientable
        // reference; on the class itself use GetOrientation and SetOrientation.
        get => Gtk.Internal.Orientable.GetOrientation(Handle.DangerousGetHandle());
        set => Gtk.Internal.Orientable.SetOrientation(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// Adds `child` to `self`.
    /// </summary>
    [Version("1.7")]
    public void Append(Gtk.Widget child)
    {
        // The child is not null-checked. A null child makes the .Handle access throw
        // NullReferenceException before the native call.
        Adw.Internal.WrapBox.Append(Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the alignment of lines within `self`.
    /// </summary>
    [Version("1.7")]
    public float GetAlign()
    {
        // Returns the raw float held by the native widget; the Align property reads through the
        // same native call.
        return Adw.Internal.WrapBox.GetAlign(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the amount of space in logical pixels between the
    /// children of `self`.
    /// 
    /// The value of this property takes unit, set via
    /// [property@Adw.WrapBox:child-spacing-unit], into account.
    /// </summary>
    [Version("1.7")]
    public int GetChildSpacing()
    {
        // The returned number is read in the unit given by GetChildSpacingUnit. When copying
        // spacing to another box, copy both values, or the same number may give a different size.
        return Adw.Internal.WrapBox.GetChildSpacing(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the child spacing unit of `self`.
    /// </summary>
    [Version("1.7")]
    public Adw.LengthUnit GetChildSpacingUnit()
    {
        // Pairs with GetChildSpacing; changing only the unit changes the effective spacing while
        // the number stays the same.
        return Adw.Internal.WrapBox.GetChildSpacingUnit(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the justification mode for `self`.
    /// </summary>
    [Version("1.7")]
    public Adw.JustifyMode GetJustify()
    {
        // The enum is returned as stored; how each mode spreads leftover space is decided on the
        // native side.
        return Adw.Internal.WrapBox.GetJustify(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets whether the last line should be justified in `self`.
    /// </summary>
    [Version("1.7")]
    public bool GetJustifyLastLine()
    {
        // Only matters together with the justification mode from GetJustify; it reads a separate
        // flag for the final line.
        return Adw.Internal.WrapBox.GetJustifyLastLine(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets whether all lines are of equal thickness in `self`.
    /// </summary>
    [Version("1.7")]
    public bool GetLineHomogeneous()
    {
        // Reads the flag that makes every line take the same thickness instead of its own.
        return Adw.Internal.WrapBox.GetLineHomogeneous(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the amount of space in logical pixels between
    /// the lines of `self`.
    /// 
    /// The value of this property takes unit, set via
    /// [property@Adw.WrapBox:line-spacing-unit], into account.
    /// </summary>
    [Version("1.7")]
    public int GetLineSpacing()
    {
        // Like GetChildSpacing, but for the gap between lines; its unit comes from
        // GetLineSpacingUnit.
        return Adw.Internal.WrapBox.GetLineSpacing(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the line spacing unit of `self`.
    /// </summary>
    [Version("1.7")]
    public Adw.LengthUnit GetLineSpacingUnit()
    {
        // Pairs with GetLineSpacing; read both when the effective gap matters.
        return Adw.Internal.WrapBox.GetLineSpacingUnit(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the natural line length of `self`.
    /// 
    /// The value of this property takes unit, set via
    /// [property@Adw.WrapBox:natural-line-length-unit], into account.
    /// </summary>
    [Version("1.7")]
    public int GetNaturalLineLength()
    {
        // The value is read in the unit from GetNaturalLineLengthUnit.
        return Adw.Internal.WrapBox.GetNaturalLineLength(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the natural length unit of `self`.
    /// </summary>
    [Version("1.7")]
    public Adw.LengthUnit GetNaturalLineLengthUnit()
    {
        // Pairs with GetNaturalLineLength in the same way the spacing units pair with their
        // spacings.
        return Adw.Internal.WrapBox.GetNaturalLineLengthUnit(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the pack direction of `self`.
    /// </summary>
    [Version("1.7")]
    public Adw.PackDirection GetPackDirection()
    {
        // Returns the stored pack direction enum unchanged.
        return Adw.Internal.WrapBox.GetPackDirection(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets the wrapping policy of `self`.
    /// </summary>
    [Version("1.7")]
    public Adw.WrapPolicy GetWrapPolicy()
    {
        // Returns the policy that decides which child goes on which line.
        return Adw.Internal.WrapBox.GetWrapPolicy(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Gets whether to reverse the order of lines within `self`.
    /// </summary>
    [Version("1.7")]
    public bool GetWrapReverse()
    {
        // Reads the flag that reverses the order of lines, separate from the pack direction within
        // a line.
        return Adw.Internal.WrapBox.GetWrapReverse(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Inserts `child` into the child list.
    /// 
    /// The `sibling` must already be in `self`'s child list.
    /// 
    /// Placing a child after itself won't change the child's position.
    /// </summary>
    [Version("1.7")]
    public void InsertChildAfter(Gtk.Widget child, Gtk.Widget? sibling)
    {
        // A null sibling is passed as a zero pointer, and a non-null sibling must already be a
        // child of this box. As with Append, the child itself is not null-checked.
        Adw.Internal.WrapBox.InsertChildAfter(Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle(), sibling == null ? IntPtr.Zero : sibling.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Adds `child` at the beginning of `self`.
    /// </summary>
    [Version("1.7")]
    public void Prepend(Gtk.Widget child)
    {
        // Same null behaviour for child as Append; only the insert position differs.
        Adw.Internal.WrapBox.Prepend(Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Removes `child` from `self`.
    /// </summary>
    [Version("1.7")]
    public void Remove(Gtk.Widget child)
    {
        // The child is forwarded as a pointer, with the same null behaviour as Append.
        Adw.Internal.WrapBox.Remove(Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Removes all children from `self`.
    /// </summary>
    [Version("1.8")]
    public void RemoveAll()
    {
        // Needs no arguments; every child is removed in one native call instead of calling Remove
        // per child.
        Adw.Internal.WrapBox.RemoveAll(Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Reorders `child` into the position after `sibling` in the child list.
    /// 
    /// If `sibling` is `NULL`, puts it at the beginning.
    /// 
    /// Both `child` and `sibling` must already be in `self`'s child list.
    /// </summary>
    [Version("1.7")]
    public void ReorderChildAfter(Gtk.Widget child, Gtk.Widget? sibling)
    {
        // A null sibling is passed as a zero pointer, which moves the child to the beginning. Both
        // widgets must already be children of this box.
        Adw.Internal.WrapBox.ReorderChildAfter(Handle.DangerousGetHandle(), child.Handle.DangerousGetHandle(), sibling == null ? IntPtr.Zero : sibling.Handle.DangerousGetHandle());
    }

    /// <summary>
    /// Sets the alignment of lines within `self`.
    /// </summary>
    [Version("1.7")]
    public void SetAlign(float align)
    {
        // The float is forwarded unchanged; no range check is made on the managed side.
        Adw.Internal.WrapBox.SetAlign(Handle.DangerousGetHandle(), align);
    }

    /// <summary>
    /// Sets the amount of space in logical pixels between
    /// the children of `self`.
    /// 
    /// The value must be non-negative.
    /// 
    /// The value of this property takes unit, set via
    /// [method@Adw.WrapBox.set_child_spacing_unit], into account.
    /// </summary>
    [Version("1.7")]
    public void SetChildSpacing(int childSpacing)
    {
        // No managed check enforces the non-negative rule; the int goes to native as is, so
        // validate before calling if the value can be negative.
        Adw.Internal.WrapBox.SetChildSpacing(Handle.DangerousGetHandle(), childSpacing);
    }

    /// <summary>
    /// Sets the child spacing unit of `self`.
    /// </summary>
    [Version("1.7")]
    public void SetChildSpacingUnit(Adw.LengthUnit unit)
    {
        // Changes how the existing child-spacing number is read without changing the number
        // itself.
        Adw.Internal.WrapBox.SetChildSpacingUnit(Handle.DangerousGetHandle(), unit);
    }

    /// <summary>
    /// Sets the justification mode for `self`.
    /// 
    /// See [enum@Adw.JustifyMode] for details.
    /// </summary>
    [Version("1.7")]
    public void SetJustify(Adw.JustifyMode justify)
    {
        // The mode is forwarded unchanged; pair it with SetJustifyLastLine to control the final
        // line.
        Adw.Internal.WrapBox.SetJustify(Handle.DangerousGetHandle(), justify);
    }

    /// <summary>
    /// Sets whether the last line should be justified in `self`.
    /// </summary>
    [Version("1.7")]
    public void SetJustifyLastLine(bool justifyLastLine)
    {
        // Only takes effect together with a justification mode set through SetJustify.
        Adw.Internal.WrapBox.SetJustifyLastLine(Handle.DangerousGetHandle(), justifyLastLine);
    }

    /// <summary>
    /// Sets whether all lines are of equal thickness in `self`.
    /// </summary>
    [Version("1.7")]
    public void SetLineHomogeneous(bool homogeneous)
    {
        // Forwarded unchanged; true makes all lines share one thickness.
        Adw.Internal.WrapBox.SetLineHomogeneous(Handle.DangerousGetHandle(), homogeneous);
    }

    /// <summary>
    /// Sets the amount of space in logical pixels between
    /// the lines of `self`.
    /// 
    /// The value must be non-negative.
    /// 
    /// The value of this property takes unit, set via
    /// [method@Adw.WrapBox.set_line_spacing_unit], into account.
    /// </summary>
    [Version("1.7")]
    public void SetLineSpacing(int lineSpacing)
    {
        // As with SetChildSpacing, the non-negative rule is not checked here.
        Adw.Internal.WrapBox.SetLineSpacing(Handle.DangerousGetHandle(), lineSpacing);
    }

    /// <summary>
    /// Sets the line spacing unit of `self`.
    /// </summary>
    [Version("1.7")]
    public void SetLineSpacingUnit(Adw.LengthUnit unit)
    {
        // Changes how the line-spacing number is read, not the number.
        Adw.Internal.WrapBox.SetLineSpacingUnit(Handle.DangerousGetHandle(), unit);
    }

    /// <summary>
    /// Sets the natural line length of `self`.
    /// 
    /// The value must be non-negative.
    /// 
    /// The value of this property takes unit, set via
    /// [method@Adw.WrapBox.set_natural_line_length_unit], into account.
    /// </summary>
    [Version("1.7")]
    public void SetNaturalLineLength(int naturalLineLength)
    {
        // The value goes to native unchecked, and it is read in the unit set by
        // SetNaturalLineLengthUnit.
        Adw.Internal.WrapBox.SetNaturalLineLength(Handle.DangerousGetHandle(), naturalLineLength);
    }

    /// <summary>
    /// Sets the natural length unit of `self`.
    /// </summary>
    [Version("1.7")]
    public void SetNaturalLineLengthUnit(Adw.LengthUnit unit)
    {
        // Set this alongside SetNaturalLineLength when both the amount and its unit change.
        Adw.Internal.WrapBox.SetNaturalLineLengthUnit(Handle.DangerousGetHandle(), unit);
    }

    /// <summary>
    /// Sets the pack direction of `self`.
    /// </summary>
    [Version("1.7")]
    public void SetPackDirection(Adw.PackDirection packDirection)
    {
        // Forwarded unchanged; affects order within a line, while SetWrapReverse affects the order
        // of lines.
        Adw.Internal.WrapBox.SetPackDirection(Handle.DangerousGetHandle(), packDirection);
    }

    /// <summary>
    /// Sets the wrapping policy of `self`.
    /// 
    /// The policy determines how the layout decides which child
    /// goes on which line.
    /// </summary>
    [Version("1.7")]
    public void SetWrapPolicy(Adw.WrapPolicy wrapPolicy)
    {
        // Forwarded unchanged to the native layout, which uses it when splitting children into
        // lines.
        Adw.Internal.WrapBox.SetWrapPolicy(Handle.DangerousGetHandle(), wrapPolicy);
    }

    /// <summary>
    /// Sets whether to reverse the order of lines within `self`.
    /// </summary>
    [Version("1.7")]
    public void SetWrapReverse(bool wrapReverse)
    {
        // Forwarded unchanged; independent of SetPackDirection.
        Adw.Internal.WrapBox.SetWrapReverse(Handle.DangerousGetHandle(), wrapReverse);
    }
    
    /// <summary>
    /// The alignment of lines.
    /// </summary>
    public float Align
    {
        // This getter and setter call the same native functions as GetAlign and SetAlign, so
        // mixing the property with the methods stays consistent.
        get => Adw.Internal.WrapBox.GetAlign(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetAlign(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The amount of space in logical pixels between the children.
    /// 
    /// The value of this property takes unit, set via
    /// [property@Adw.WrapBox:child-spacing-unit], into account.
    /// </summary>
    public int ChildSpacing
    {
        // Same native calls as GetChildSpacing and SetChildSpacing; the setter skips the
        // non-negative check there as well.
        get => Adw.Internal.WrapBox.GetChildSpacing(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetChildSpacing(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The unit for child spacing.
    /// </summary>
    public Adw.LengthUnit ChildSpacingUnit
    {
        // Same native calls as the child spacing unit methods.
        get => Adw.Internal.WrapBox.GetChildSpacingUnit(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetChildSpacingUnit(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The justification mode.
    /// 
    /// See [enum@Adw.JustifyMode] for details.
    /// </summary>
    public Adw.JustifyMode Justify
    {
        // Same native calls as GetJustify and SetJustify.
        get => Adw.Internal.WrapBox.GetJustify(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetJustify(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// Whether the last line should be justified.
    /// </summary>
    public bool JustifyLastLine
    {
        // Same native calls as the justify-last-line methods.
        get => Adw.Internal.WrapBox.GetJustifyLastLine(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetJustifyLastLine(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// Whether the lines will be of equal thickness.
    /// </summary>
    public bool LineHomogeneous
    {
        // Same native calls as the line-homogeneous methods.
        get => Adw.Internal.WrapBox.GetLineHomogeneous(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetLineHomogeneous(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The amount of space in logical pixels between the lines.
    /// 
    /// The value of this property takes unit, set via
    /// [property@Adw.WrapBox:line-spacing-unit], into account.
    /// </summary>
    public int LineSpacing
    {
        // Same native calls as the line spacing methods; the setter does no range check.
        get => Adw.Internal.WrapBox.GetLineSpacing(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetLineSpacing(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The unit for line spacing.
    /// </summary>
    public Adw.LengthUnit LineSpacingUnit
    {
        // Same native calls as the line spacing unit methods.
        get => Adw.Internal.WrapBox.GetLineSpacingUnit(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetLineSpacingUnit(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The natural line length of the box.
    /// 
    /// The value of this property takes unit, set via
    /// [property@Adw.WrapBox:natural-line-length-unit], into account.
    /// </summary>
    public int NaturalLineLength
    {
        // Same native calls as the natural line length methods; the setter does no range check.
        get => Adw.Internal.WrapBox.GetNaturalLineLength(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetNaturalLineLength(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The unit for the natural length.
    /// </summary>
    public Adw.LengthUnit NaturalLineLengthUnit
    {
        // Same native calls as the natural line length unit methods.
        get => Adw.Internal.WrapBox.GetNaturalLineLengthUnit(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetNaturalLineLengthUnit(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The direction to pack the children in.
    /// </summary>
    public Adw.PackDirection PackDirection
    {
        // Same native calls as the pack direction methods.
        get => Adw.Internal.WrapBox.GetPackDirection(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetPackDirection(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// The wrapping policy.
    /// 
    /// See [enum@Adw.WrapPolicy] for details.
    /// </summary>
    public Adw.WrapPolicy WrapPolicy
    {
        get => Adw.Internal.WrapBox.GetWrapPolicy(Handle.DangerousGetHandle());
        // Same native calls as SetWrapPolicy and GetWrapPolicy.
        set => Adw.Internal.WrapBox.SetWrapPolicy(Handle.DangerousGetHandle(), value);
    }

    /// <summary>
    /// Whether to reverse the order of lines.
    /// </summary>
    public bool WrapReverse
    {
        // Same native calls as the wrap reverse methods.
        get => Adw.Internal.WrapBox.GetWrapReverse(Handle.DangerousGetHandle());
        set => Adw.Internal.WrapBox.SetWrapReverse(Handle.DangerousGetHandle(), value);
    }

    /// <summary>Container for the property definitions of the "align" property. See <see cref="Adw.WrapBox.Align"/> for more information.</summary>
    public static readonly GObject.Property<float, WrapBox> AlignPropertyDefinition = new ("align", "Align");

    /// <summary>Container for the property definitions of the "child-spacing" property. See <see cref="Adw.WrapBox.ChildSpacing"/> for more information.</summary>
    public static readonly GObject.Property<int, WrapBox> ChildSpacingPropertyDefinition = new ("child-spacing", "ChildSpacing");

    /// <summary>Container for the property definitions of the "child-spacing-unit" property. See <see cref="Adw.WrapBox.ChildSpacingUnit"/> for more information.</summary>
    public static readonly GObject.Property<Adw.LengthUnit, WrapBox> ChildSpacingUnitPropertyDefinition = new ("child-spacing-unit", "ChildSpacingUnit");

    /// <summary>Container for the property definitions of the "justify" property. See <see cref="Adw.WrapBox.Justify"/> for more information.</summary>
    public static readonly GObject.Property<Adw.JustifyMode, WrapBox> JustifyPropertyDefinition = new ("justify", "Justify");

    /// <summary>Container for the property definitions of the "justify-last-line" property. See <see cref="Adw.WrapBox.JustifyLastLine"/> for more information.</summary>
    public static readonly GObject.Property<bool, WrapBox> JustifyLastLinePropertyDefinition = new ("justify-last-line", "JustifyLastLine");

    /// <summary>Container for the property definitions of the "line-homogeneous" property. See <see cref="Adw.WrapBox.LineHomogeneous"/> for more information.</summary>
    public static readonly GObject.Property<bool, WrapBox> LineHomogeneousPropertyDefinition = new ("line-homogeneous", "LineHomogeneous");

    /// <summary>Container for the property definitions of the "line-spacing" property. See <see cref="Adw.WrapBox.LineSpacing"/> for more information.</summary>
    public static readonly GObject.Property<int, WrapBox> LineSpacingPropertyDefinition = new ("line-spacing", "LineSpacing");

    /// <summary>Container for the property definitions of the "line-spacing-unit" property. See <see cref="Adw.WrapBox.LineSpacingUnit"/> for more information.</summary>
    public static readonly GObject.Property<Adw.LengthUnit, WrapBox> LineSpacingUnitPropertyDefinition = new ("line-spacing-unit", "LineSpacingUnit");

    /// <summary>Container for the property definitions of the "natural-line-length" property. See <see cref="Adw.WrapBox.NaturalLineLength"/> for more information.</summary>
    public static readonly GObject.Property<int, WrapBox> NaturalLineLengthPropertyDefinition = new ("natural-line-length", "NaturalLineLength");

    /// <summary>Container for the property definitions of the "natural-line-length-unit" property. See <see cref="Adw.WrapBox.NaturalLineLengthUnit"/> for more information.</summary>
    public static readonly GObject.Property<Adw.LengthUnit, WrapBox> NaturalLineLengthUnitPropertyDefinition = new ("natural-line-length-unit", "NaturalLineLengthUnit");

    /// <summary>Container for the property definitions of the "pack-direction" property. See <see cref="Adw.WrapBox.PackDirection"/> for more information.</summary>
    public static readonly GObject.Property<Adw.PackDirection, WrapBox> PackDirectionPropertyDefinition = new ("pack-direction", "PackDirection");

    /// <summary>Container for the property definitions of the "wrap-policy" property. See <see cref="Adw.WrapBox.WrapPolicy"/> for more information.</summary>
    public static readonly GObject.Property<Adw.WrapPolicy, WrapBox> WrapPolicyPropertyDefinition = new ("wrap-policy", "WrapPolicy");

    /// <summary>Container for the property definitions of the "wrap-reverse" property. See <see cref="Adw.WrapBox.WrapReverse"/> for more information.</summary>
    public static readonly GObject.Property<bool, WrapBox> WrapReversePropertyDefinition = new ("wrap-reverse", "WrapReverse");
}
