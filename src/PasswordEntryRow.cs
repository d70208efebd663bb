/*
 * Wraps a native password entry row, derived from EntryRow, so that C# code can call its
 * Accessible, Actionable, Buildable and Editable interface members. Each of these members passes
 * the raw pointer from Handle to a matching native function. New, CreateIntern and the static
 * InstanceFactory.Create all wrap a pointer in a PasswordEntryRowHandle, and the params
 * constructor builds that handle from construct arguments. String arguments become UTF-8 handles
 * that are disposed once the native call returns. Object results go through InstanceWrapper, and
 * the Editable signals are exposed as events backed by static Signal descriptors.
 */
namespace Adw;

using System;

using static Adw.Internal.PasswordEntryRow;

[GObject.HandleAttribute<Adw.Internal.PasswordEntryRowHandle>]
public sealed class PasswordEntryRow : Adw.EntryRow, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, IDisposable, Gtk.Actionable, Gtk.Buildable, Gtk.ConstraintTarget, Gtk.Editable, GObject.InstanceFactory
{
	[Version("1.2")]
	public static Adw.PasswordEntryRow New()
	{
		// The native constructor's result is wrapped with ownsHandle false, so the handle is
		// marked as not owning that reference.
		return CreateIntern(Adw.Internal.PasswordEntryRow.New(), ownsHandle: false);
	}

	public PasswordEntryRow(Adw.Internal.PasswordEntryRowHandle handle) : base(handle)
	{
	}

	/// <summary>
	/// PasswordEntryRowHandle.Create builds the native instance from the construct arguments, then
	/// the handle constructor wraps it.
	/// </summary>
	public PasswordEntryRow(params GObject.ConstructArgument[] constructArguments) : this(Adw.Internal.PasswordEntryRowHandle.Create(constructArguments))
	{
	}

	/// <summary>
	/// The new modifier hides the inherited GetGType, so this type reports the password entry row's
	/// own GType rather than EntryRow's.
	/// </summary>
	public static new GObject.Type GetGType()
	{
		return Adw.Internal.PasswordEntryRow.GetGType();
	}

	/// <summary>
	/// Static interface implementation that wraps an existing pointer and keeps the ownership flag
	/// the caller supplies. It shares CreateIntern with New.
	/// </summary>
	static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle)
	{
		return CreateIntern(handle, ownsHandle);
	}

	private static PasswordEntryRow CreateIntern(IntPtr handle, bool ownsHandle)
	{
		return new PasswordEntryRow(new Adw.Internal.PasswordEntryRowHandle(handle, ownsHandle));
	}

	[Version("4.14")]
	public void Announce(string message, Gtk.AccessibleAnnouncementPriority priority)
	{
		// The using declaration disposes the UTF-8 copy of message when the method returns, after
		// the native call has read it.
		using var messageHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(message);
		Gtk.Internal.Accessible.Announce(Handle.DangerousGetHandle(), messageHandle, priority);
	}

	[Version("4.10")]
	public Gtk.Accessible? GetAccessibleParent()
	{
		// A null native result gives null rather than a wrapper. The true flag here, against false
		// in GetDelegate, tells the wrapper whether it takes over the returned reference.
		return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetAccessibleParent(Handle.DangerousGetHandle()), true);
	}

	public Gtk.AccessibleRole GetAccessibleRole()
	{
		return Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
	}

	[Version("4.10")]
	public Gtk.ATContext GetAtContext()
	{
		return GObject.Internal.InstanceWrapper.WrapHandle<Gtk.ATContext>(Gtk.Internal.Accessible.GetAtContext(Handle.DangerousGetHandle()), true);
	}

	[Version("4.10")]
	public bool GetBounds(out int x, out int y, out int width, out int height)
	{
		return Gtk.Internal.Accessible.GetBounds(Handle.DangerousGetHandle(), out x, out y, out width, out height);
	}

	[Version("4.10")]
	public Gtk.Accessible? GetFirstAccessibleChild()
	{
		return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetFirstAccessibleChild(Handle.DangerousGetHandle()), true);
	}

	[Version("4.10")]
	public Gtk.Accessible? GetNextAccessibleSibling()
	{
		return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.AccessibleHelper>(Gtk.Internal.Accessible.GetNextAccessibleSibling(Handle.DangerousGetHandle()), true);
	}

	[Version("4.10")]
	public bool GetPlatformState(Gtk.AccessiblePlatformState state)
	{
		return Gtk.Internal.Accessible.GetPlatformState(Handle.DangerousGetHandle(), state);
	}

	public void ResetProperty(Gtk.AccessibleProperty property)
	{
		Gtk.Internal.Accessible.ResetProperty(Handle.DangerousGetHandle(), property);
	}

	public void ResetRelation(Gtk.AccessibleRelation relation)
	{
		Gtk.Internal.Accessible.ResetRelation(Handle.DangerousGetHandle(), relation);
	}

	public void ResetState(Gtk.AccessibleState state)
	{
		Gtk.Internal.Accessible.ResetState(Handle.DangerousGetHandle(), state);
	}

	[Version("4.10")]
	public void SetAccessibleParent(Gtk.Accessible? parent, Gtk.Accessible? nextSibling)
	{
		// Casting the interface to GObject.Object reaches its Handle. A null argument becomes
		// IntPtr.Zero, while an Accessible that is not a GObject.Object makes the cast throw
		// InvalidCastException.
		var parentPointer = ((GObject.Object?) parent)?.Handle.DangerousGetHandle() ?? IntPtr.Zero;
		var nextSiblingPointer = ((GObject.Object?) nextSibling)?.Handle.DangerousGetHandle() ?? IntPtr.Zero;
		Gtk.Internal.Accessible.SetAccessibleParent(Handle.DangerousGetHandle(), parentPointer, nextSiblingPointer);
	}

	[Version("4.10")]
	public void UpdateNextAccessibleSibling(Gtk.Accessible? newSibling)
	{
		// Same null-to-IntPtr.Zero mapping as SetAccessibleParent.
		var newSiblingPointer = ((GObject.Object?) newSibling)?.Handle.DangerousGetHandle() ?? IntPtr.Zero;
		Gtk.Internal.Accessible.UpdateNextAccessibleSibling(Handle.DangerousGetHandle(), newSiblingPointer);
	}

	[Version("4.18")]
	public void UpdatePlatformState(Gtk.AccessiblePlatformState state)
	{
		Gtk.Internal.Accessible.UpdatePlatformState(Handle.DangerousGetHandle(), state);
	}

	public string? GetActionName()
	{
		// ConvertToString turns the returned native string into a managed string, and the result
		// may be null.
		return Gtk.Internal.Actionable.GetActionName(Handle.DangerousGetHandle()).ConvertToString();
	}

	public GLib.Variant? GetActionTargetValue()
	{
		var resultHandle = Gtk.Internal.Actionable.GetActionTargetValue(Handle.DangerousGetHandle());
		// An invalid handle means no target value and yields null. Otherwise OwnedCopy gives the
		// returned Variant its own reference instead of sharing the row's.
		return resultHandle.IsInvalid ? null : new GLib.Variant(resultHandle.OwnedCopy());
	}

	public void SetActionName(string? actionName)
	{
		// The nullable string handle lets null through, unlike SetDetailedActionName, which takes
		// a non-nullable string handle.
		using var actionNameHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(actionName);
		Gtk.Internal.Actionable.SetActionName(Handle.DangerousGetHandle(), actionNameHandle);
	}

	public void SetActionTargetValue(GLib.Variant? targetValue)
	{
		// A null targetValue is passed as VariantUnownedHandle.NullHandle, so the native side
		// receives a null variant.
		GLib.Internal.VariantHandle targetValueHandle = targetValue?.Handle ?? GLib.Internal.VariantUnownedHandle.NullHandle;
		Gtk.Internal.Actionable.SetActionTargetValue(Handle.DangerousGetHandle(), targetValueHandle);
	}

	public void SetDetailedActionName(string detailedActionName)
	{
		using var detailedActionNameHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(detailedActionName);
		Gtk.Internal.Actionable.SetDetailedActionName(Handle.DangerousGetHandle(), detailedActionNameHandle);
	}

	public string? GetBuildableId()
	{
		return Gtk.Internal.Buildable.GetBuildableId(Handle.DangerousGetHandle()).ConvertToString();
	}

	[Version("4.10")]
	public bool DelegateGetAccessiblePlatformState(Gtk.AccessiblePlatformState state)
	{
		return Gtk.Internal.Editable.DelegateGetAccessiblePlatformState(Handle.DangerousGetHandle(), state);
	}

	public void DeleteSelection()
	{
		Gtk.Internal.Editable.DeleteSelection(Handle.DangerousGetHandle());
	}

	public void DeleteText(int startPos, int endPos)
	{
		Gtk.Internal.Editable.DeleteText(Handle.DangerousGetHandle(), startPos, endPos);
	}

	public void FinishDelegate()
	{
		Gtk.Internal.Editable.FinishDelegate(Handle.DangerousGetHandle());
	}

	/// <summary>
	/// Explicit interface implementation; the public way to read and set the alignment is the
	/// Xalign property.
	/// </summary>
	float Gtk.Editable.GetAlignment()
	{
		return Gtk.Internal.Editable.GetAlignment(Handle.DangerousGetHandle());
	}

	public string GetChars(int startPos, int endPos)
	{
		return Gtk.Internal.Editable.GetChars(Handle.DangerousGetHandle(), startPos, endPos).ConvertToString();
	}

	public Gtk.Editable? GetDelegate()
	{
		// Wrapped with the flag false, unlike the accessible getters above, so the wrapper does
		// not take over the returned reference.
		return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gtk.EditableHelper>(Gtk.Internal.Editable.GetDelegate(Handle.DangerousGetHandle()), false);
	}

	public bool GetEditable()
	{
		return Gtk.Internal.Editable.GetEditable(Handle.DangerousGetHandle());
	}

	public bool GetEnableUndo()
	{
		return Gtk.Internal.Editable.GetEnableUndo(Handle.DangerousGetHandle());
	}

	public int GetMaxWidthChars()
	{
		return Gtk.Internal.Editable.GetMaxWidthChars(Handle.DangerousGetHandle());
	}

	public int GetPosition()
	{
		return Gtk.Internal.Editable.GetPosition(Handle.DangerousGetHandle());
	}

	public bool GetSelectionBounds(out int startPos, out int endPos)
	{
		return Gtk.Internal.Editable.GetSelectionBounds(Handle.DangerousGetHandle(), out startPos, out endPos);
	}

	public string GetText()
	{
		return Gtk.Internal.Editable.GetText(Handle.DangerousGetHandle()).ConvertToString();
	}

	public int GetWidthChars()
	{
		return Gtk.Internal.Editable.GetWidthChars(Handle.DangerousGetHandle());
	}

	public void InitDelegate()
	{
		Gtk.Internal.Editable.InitDelegate(Handle.DangerousGetHandle());
	}

	/// <summary>
	/// position is passed by ref, so the native side can write back a new position. For example,
	/// inserting "abc" at 2 would leave it at 5 when the insertion goes through unchanged.
	/// </summary>
	public void InsertText(string text, int length, ref int position)
	{
		using var textHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(text);
		Gtk.Internal.Editable.InsertText(Handle.DangerousGetHandle(), textHandle, length, ref position);
	}

	public void SelectRegion(int startPos, int endPos)
	{
		Gtk.Internal.Editable.SelectRegion(Handle.DangerousGetHandle(), startPos, endPos);
	}

	/// <summary>
	/// Explicit interface implementation, matching GetAlignment; callers otherwise use Xalign.
	/// </summary>
	void Gtk.Editable.SetAlignment(float xalign)
	{
		Gtk.Internal.Editable.SetAlignment(Handle.DangerousGetHandle(), xalign);
	}

	public void SetEditable(bool isEditable)
	{
		Gtk.Internal.Editable.SetEditable(Handle.DangerousGetHandle(), isEditable);
	}

	public void SetEnableUndo(bool enableUndo)
	{
		Gtk.Internal.Editable.SetEnableUndo(Handle.DangerousGetHandle(), enableUndo);
	}

	public void SetMaxWidthChars(int nChars)
	{
		Gtk.Internal.Editable.SetMaxWidthChars(Handle.DangerousGetHandle(), nChars);
	}

	public void SetPosition(int position)
	{
		Gtk.Internal.Editable.SetPosition(Handle.DangerousGetHandle(), position);
	}

	public void SetText(string text)
	{
		using var textHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(text);
		Gtk.Internal.Editable.SetText(Handle.DangerousGetHandle(), textHandle);
	}

	public void SetWidthChars(int nChars)
	{
		Gtk.Internal.Editable.SetWidthChars(Handle.DangerousGetHandle(), nChars);
	}

	public Gtk.AccessibleRole AccessibleRole
	{
		get => Gtk.Internal.Accessible.GetAccessibleRole(Handle.DangerousGetHandle());
		// The getter calls the native function directly, but the setter goes through the
		// Accessible property definition.
		set => Gtk.Accessible.AccessibleRolePropertyDefinition.Set(this, value);
	}

	public string? ActionName
	{
		// Both accessors use the Actionable property definition rather than GetActionName and
		// SetActionName.
		get => Gtk.Actionable.ActionNamePropertyDefinition.Get(this);
		set => Gtk.Actionable.ActionNamePropertyDefinition.Set(this, value);
	}

	/// <summary>
	/// Read-only and the same native call as GetPosition; move the cursor with SetPosition.
	/// </summary>
	public int CursorPosition
	{
		get => Gtk.Internal.Editable.GetPosition(Handle.DangerousGetHandle());
	}

	public bool Editable
	{
		get => Gtk.Internal.Editable.GetEditable(Handle.DangerousGetHandle());
		set => Gtk.Internal.Editable.SetEditable(Handle.DangerousGetHandle(), value);
	}

	public bool EnableUndo
	{
		get => Gtk.Internal.Editable.GetEnableUndo(Handle.DangerousGetHandle());
		set => Gtk.Internal.Editable.SetEnableUndo(Handle.DangerousGetHandle(), value);
	}

	public int MaxWidthChars
	{
		get => Gtk.Internal.Editable.GetMaxWidthChars(Handle.DangerousGetHandle());
		set => Gtk.Internal.Editable.SetMaxWidthChars(Handle.DangerousGetHandle(), value);
	}

	public int SelectionBound
	{
		// Read-only, read through the Editable property definition; change the selection with
		// SelectRegion.
		get => Gtk.Editable.SelectionBoundPropertyDefinition.Get(this);
	}

	/// <summary>
	/// Text_ is nullable and uses the property definition, while GetText and SetText use
	/// non-nullable strings and direct native calls.
	/// </summary>
	public string? Text_
	{
		get => Gtk.Editable.Text_PropertyDefinition.Get(this);
		set => Gtk.Editable.Text_PropertyDefinition.Set(this, value);
	}

	public int WidthChars
	{
		get => Gtk.Internal.Editable.GetWidthChars(Handle.DangerousGetHandle());
		set => Gtk.Internal.Editable.SetWidthChars(Handle.DangerousGetHandle(), value);
	}

	public float Xalign
	{
		get => Gtk.Internal.Editable.GetAlignment(Handle.DangerousGetHandle());
		set => Gtk.Internal.Editable.SetAlignment(Handle.DangerousGetHandle(), value);
	}

	public event GObject.SignalHandler<Gtk.Editable> OnChanged
	{
		// Removal passes the same delegate instance, so detaching a handler needs the one that was
		// attached.
		add => ChangedSignal.Connect(this, value, false, null);
		remove => ChangedSignal.Disconnect(this, value);
	}

	public event GObject.SignalHandler<Gtk.Editable, Gtk.Editable.DeleteTextSignalArgs> OnDeleteText
	{
		add => DeleteTextSignal.Connect(this, value, false, null);
		remove => DeleteTextSignal.Disconnect(this, value);
	}

	public event GObject.SignalHandler<Gtk.Editable, Gtk.Editable.InsertTextSignalArgs> OnInsertText
	{
		add => InsertTextSignal.Connect(this, value, false, null);
		remove => InsertTextSignal.Disconnect(this, value);
	}

	/// <summary>
	/// Static descriptors pair each native signal name with its C# event name and are shared by
	/// every instance; the event accessors above connect and disconnect through them.
	/// </summary>
	public static readonly GObject.Signal<Gtk.Editable> ChangedSignal = new GObject.Signal<Gtk.Editable>("changed", "OnChanged");

	public static readonly GObject.Signal<Gtk.Editable, Gtk.Editable.DeleteTextSignalArgs> DeleteTextSignal = new GObject.Signal<Gtk.Editable, Gtk.Editable.DeleteTextSignalArgs>("delete-text", "OnDeleteText");

	public static readonly GObject.Signal<Gtk.Editable, Gtk.Editable.InsertTextSignalArgs> InsertTextSignal = new GObject.Signal<Gtk.Editable, Gtk.Editable.InsertTextSignalArgs>("insert-text", "OnInsertText");
}
