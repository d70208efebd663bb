using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Adw {
	/// <summary>
	/// An <see cref="Adw.Application" /> instance.
	/// </summary>
	[GObject.HandleAttribute<Adw.Internal.ApplicationHandle>]
	public class Application :
			Gtk.Application,
			Gio.ActionGroup,
			GObject.NativeObject,
			GObject.GTypeProvider,
			System.IDisposable,
			Gio.ActionMap,
			GObject.InstanceFactory {

		/// <summary>
		/// The handle is passed on as its base handle type so that Gtk.Application can own the same
		/// native object.
		/// </summary>
		public Application(Adw.Internal.ApplicationHandle handle) : base(handle) {}

		/// <summary>
		/// Public constructor for Application.
		/// </summary>
		public Application(params GObject.ConstructArgument[] constructArguments) : this(Adw.Internal.ApplicationHandle.For<Adw.Application>(constructArguments)) {}

		/// <summary>
		/// The native type id is what GObject uses to register and create instances of this class.
		/// </summary>
		public static GObject.Type GetGType() => (GObject.Type) Internal.Application.GetGType();

		/// <summary>
		/// Constructs a new instance of a <see cref="Adw.Application" />.
		/// </summary>
		/// <returns>A newly constructed instance of <see cref="Adw.Application"/>.</returns>
		public static new Application New(string applicationId, Gio.ApplicationFlags flags)
		{
			// A null applicationId is accepted here; the nullable string handle is freed when this
			// method returns, after the native call has read it.
			using var applicationIdOwnedHandle = GLib.Internal.NullableUtf8StringOwnedHandle.Create(applicationId);
			var result = Adw.Internal.Application.New(applicationIdOwnedHandle, flags);
			// The native constructor returns a new reference, so the wrapper takes ownership
			// (ownsHandle is true) and releases it on dispose.
			return CreateIntern(result, true);
		}

		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle) =>
			CreateIntern(handle, ownsHandle);

		/// <summary>
		/// Instances created by the native side come in through this factory, which reuses
		/// CreateIntern so both paths wrap the handle the same way.
		/// </summary>
		static Application CreateIntern(IntPtr handle, bool ownsHandle) =>
			new Application(new Adw.Internal.ApplicationHandle(handle, ownsHandle));

		public static readonly GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionAddedSignalArgs> ActionAddedSignal = new GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionAddedSignalArgs>(
			"action-added",
			"OnActionAdded"
		);
		/// <summary>
		/// Emits the "action-added" signal to notify that the action_name action
		/// has been added in group.
		/// </summary>
		[Version("2.28")]
		public void ActionAdded(string actionName)
		{
			// The native string is freed when the method returns, so the native side must not keep
			// the pointer after this call.
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			Gio.Internal.ActionGroup.ActionAdded(Handle.DangerousGetHandle(), actionNameOwnedHandle);
		}

		public static readonly GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionEnabledChangedSignalArgs> ActionEnabledChangedSignal = new GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionEnabledChangedSignalArgs>(
			"action-enabled-changed",
			"OnActionEnabledChanged"
		);
		/// <summary>
		/// Emits the "action-enabled-changed" signal to notify that the action
		/// with name action_name in group has changed.
		/// </summary>
		[Version("2.28")]
		public void ActionEnabledChanged(string actionName, bool enabled)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			Gio.Internal.ActionGroup.ActionEnabledChanged(Handle.DangerousGetHandle(), actionNameOwnedHandle, enabled);
		}

		public static readonly GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionRemovedSignalArgs> ActionRemovedSignal = new GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionRemovedSignalArgs>(
			"action-removed",
			"OnActionRemoved"
		);
		/// <summary>
		/// Emits the "action-removed" signal to notify that the action
		/// named action_name has been removed from group.
		/// </summary>
		[Version("2.28")]
		public void ActionRemoved(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			Gio.Internal.ActionGroup.ActionRemoved(Handle.DangerousGetHandle(), actionNameOwnedHandle);
		}

		public static readonly GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionStateChangedSignalArgs> ActionStateChangedSignal = new GObject.Signal<Gio.ActionGroup, Gio.ActionGroup.ActionStateChangedSignalArgs>(
			"action-state-changed",
			"OnActionStateChanged"
		);
		/// <summary>
		/// Emits the "action-state-changed" signal to notify that the state of
		/// the action named action_name in group has changed to state.
		/// </summary>
		[Version("2.28")]
		public void ActionStateChanged(string actionName, GLib.Variant state)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			// state must not be null, because its Handle is read without a null check.
			Gio.Internal.ActionGroup.ActionStateChanged(Handle.DangerousGetHandle(), actionNameOwnedHandle, state.Handle);
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.ActivateAction" />.
		/// </summary>
		[Version("2.28")]
		public void ActivateAction(string actionName, GLib.Variant parameter)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			// A null parameter is allowed for actions that take none; it is passed to native code
			// as a null variant handle instead of dereferencing it.
			GLib.Internal.VariantHandle parameterHandle = parameter?.Handle;
			if (parameterHandle is null)
				parameterHandle = GLib.Internal.VariantUnownedHandle.NullHandle;
			Gio.Internal.ActionGroup.ActivateAction(Handle.DangerousGetHandle(), actionNameOwnedHandle, parameterHandle);
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.ChangeActionState" />.
		/// </summary>
		[Version("2.28")]
		public void ChangeActionState(string actionName, GLib.Variant value)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			// Unlike ActivateAction, value must not be null, because its Handle is read directly.
			Gio.Internal.ActionGroup.ChangeActionState(Handle.DangerousGetHandle(), actionNameOwnedHandle, value.Handle);
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.GetActionEnabled" />.
		/// </summary>
		/// <returns>If the action is presently enabled.</returns>
		[Version("2.28")]
		public bool GetActionEnabled(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			var result = Gio.Internal.ActionGroup.GetActionEnabled(Handle.DangerousGetHandle(), actionNameOwnedHandle);
			return result;
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.GetActionParameterType" />.
		/// </summary>
		/// <returns>The parameter type.</returns>
		[Version("2.28")]
		public GLib.VariantType GetActionParameterType(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			var result = Gio.Internal.ActionGroup.GetActionParameterType(Handle.DangerousGetHandle(), actionNameOwnedHandle);
			// The returned type belongs to the action group, so it is copied before wrapping; an
			// invalid handle means the action has no parameter and maps to null.
			return result.IsInvalid ? null : new GLib.VariantType(result.OwnedCopy());
		}

		/// <summary>
		/// Request for an action's current state.
		/// </summary>
		/// <returns>The current state of the action.</returns>
		[Version("2.28")]
		public GLib.Variant GetActionState(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			var result = Gio.Internal.ActionGroup.GetActionState(Handle.DangerousGetHandle(), actionNameOwnedHandle);
			// An invalid handle means the action has no state, so null is returned instead of a
			// wrapper.
			return result.IsInvalid ? null : new GLib.Variant(result);
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.GetActionStateHint" />.
		/// </summary>
		/// <returns>The state hint for the action.</returns>
		[Version("2.28")]
		public GLib.Variant GetActionStateHint(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			var result = Gio.Internal.ActionGroup.GetActionStateHint(Handle.DangerousGetHandle(), actionNameOwnedHandle);
			// An invalid handle means there is no hint for this action, so null is returned.
			return result.IsInvalid ? null : new GLib.Variant(result);
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.GetActionStateType" />.
		/// </summary>
		/// <returns>The state type of the action, or null if the with action_name is stateless.</returns>
		[Version("2.28")]
		public GLib.VariantType GetActionStateType(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			var result = Gio.Internal.ActionGroup.GetActionStateType(Handle.DangerousGetHandle(), actionNameOwnedHandle);
			// The native type is not owned by the caller, so an owned copy is wrapped; an invalid
			// handle means the action is stateless and yields null.
			return result.IsInvalid ? null : new GLib.VariantType(result.OwnedCopy());
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.HasAction" />.
		/// </summary>
		/// <returns>True if the action exists.</returns>
		[Version("2.28")]
		public bool HasAction(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			var result = Gio.Internal.ActionGroup.HasAction(Handle.DangerousGetHandle(), actionNameOwnedHandle);
			return result;
		}

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionGroup.ListActions" />.
		/// </summary>
		/// <returns>An array of the names of the actions in the action group.</returns>
		[Version("2.28")]
		public string[] ListActions()
		{
			var result = Gio.Internal.ActionGroup.ListActions(Handle.DangerousGetHandle());
			// The native list is NULL-terminated; a null result is treated as an error, so an
			// empty group still yields an empty array, never null.
			return result.ConvertToStringArray() ?? throw new System.Exception("Unexpected null value");
		}

		/// <remarks>
		/// Virtual method corresponding to <see cref="Gio.ActionMap.AddAction" />.
		/// </remarks>
		[Version("2.32")]
		public void AddAction(Gio.Action action) =>
			Gio.Internal.ActionMap.AddAction(
				this.Handle.DangerousGetHandle(),
				((GObject.Object) action).Handle.DangerousGetHandle()
			);

		/// <remarks>
		/// Virtual method corresponding to <see cref="Gio.ActionMap.AddActionEntries" />.
		/// </remarks>
		[Version("2.32")]
		public void AddActionEntries(Gio.ActionEntry[] entries, IntPtr userData) =>
			Gio.Internal.ActionMap.AddActionEntries(
				this.Handle.DangerousGetHandle(),
				Gio.Internal.ActionEntryArrayOwnedHandle.Create(entries),
				entries.Length,
				userData
			);

		/// <summary>
		/// Virtual method corresponding to <see cref="Gio.ActionMap.LookupAction" />.
		/// </summary>
		/// <returns>
		/// A <see cref="Gio.Action" /> if found otherwise null.
		/// </returns>
		[Version("2.32")]
		public Gio.Action LookupAction(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			var result = Gio.Internal.ActionMap.LookupAction(
					this.Handle.DangerousGetHandle(),
					actionNameOwnedHandle
				);
			// LookupAction returns a borrowed reference owned by the action map, so the wrapper
			// does not take ownership. A missing action yields null rather than an exception.
			return GObject.Internal.InstanceWrapper.WrapNullableHandle<Gio.ActionHelper>(result, false);
		}

		/// <remarks>
		/// Virtual method corresponding to <see cref="Gio.ActionMap.RemoveAction" />.
		/// </remarks>
		[Version("2.32")]
		public void RemoveAction(string actionName)
		{
			using var actionNameOwnedHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(actionName);
			Gio.Internal.ActionMap.RemoveAction(
				this.Handle.DangerousGetHandle(),
				actionNameOwnedHandle
			);
		}

		/// <remarks>
		/// Virtual method corresponding to <see cref="Gio.ActionMap.RemoveActionEntries" />.
		/// </remarks>
		[Version("2.78")]
		public void RemoveActionEntries(Gio.ActionEntry[] entries) =>
			Gio.Internal.ActionMap.RemoveActionEntries(
				this.Handle.DangerousGetHandle(),
				Gio.Internal.ActionEntryArrayOwnedHandle.Create(entries),
				entries.Length
			);

		public event GObject.SignalHandler<Gio.ActionGroup, Gio.ActionGroup.ActionAddedSignalArgs> OnActionAdded
		{
			add
			{
				// The handler is connected with the after flag false, so it runs before the
				// default class handler.
				ActionAddedSignal.Connect(this, value, false, null);
			}
			remove
			{
				ActionAddedSignal.Disconnect(this, value);
			}
		}

		public event GObject.SignalHandler<Gio.ActionGroup, Gio.ActionGroup.ActionEnabledChangedSignalArgs> OnActionEnabledChanged
		{
			add
			{
				ActionEnabledChangedSignal.Connect(this, value, false, null);
			}
			remove
			{
				ActionEnabledChangedSignal.Disconnect(this, value);
			}
		}

		public event GObject.SignalHandler<Gio.ActionGroup, Gio.ActionGroup.ActionRemovedSignalArgs> OnActionRemoved
		{
			add
			{
				ActionRemovedSignal.Connect(this, value, false, null);
			}
			remove
			{
				ActionRemovedSignal.Disconnect(this, value);
			}
		}

		public event GObject.SignalHandler<Gio.ActionGroup, Gio.ActionGroup.ActionStateChangedSignalArgs> OnActionStateChanged
		{
			add
			{
				// The signal args give the new state; the handler is connected before the default
				// handler, as with the other action signals.
				ActionStateChangedSignal.Connect(this, value, false, null);
			}
			remove
			{
				ActionStateChangedSignal.Disconnect(this, value);
			}
		}

		/// <summary>
		/// Gets the <see cref="Adw.StyleManager" /> instance used by the application.
		/// </summary>
		/// <returns>
		/// A <see cref="Adw.StyleManager" />.
		/// </returns>
		public Adw.StyleManager GetStyleManager()
		{
			var result = Internal.Application.GetStyleManager(Handle.DangerousGetHandle());
			// The style manager is borrowed, not owned, so wrapping it with ownsHandle false keeps
			// disposal of this wrapper from dropping the native reference.
			return GObject.Internal.InstanceWrapper.WrapHandle<Adw.StyleManager>(result, false);
		}

		static Application() {
			// The native module has to be set up before any instance is made or its type is
			// queried, and the static constructor runs before either.
			Module.Initialize();
		}

		public static readonly GObject.Property<Adw.StyleManager, Adw.Application> StyleManagerPropertyDefinition = new GObject.Property<Adw.StyleManager, Adw.Application>(
			"style-manager",
			"StyleManager"
		);
		/// <summary>
		/// The style manager object used by this application.
		/// </summary>
		public Adw.StyleManager StyleManager => StyleManagerPropertyDefinition.Get(this);

	}

}
