// Stand-in for the managed Gio binding layer, written from what src/ and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gio {
	/// <summary>
	/// Action declares no members in this stub, unlike GAction, which has a name, an enabled flag,
	/// state and activation.
	/// </summary>
	public interface Action { }

	/// <summary>
	/// The wrapper of a GAction whose class has no wrapper of its own.
	/// </summary>
	public class ActionHelper : GObject.Object, Action, GObject.InstanceFactory {
		public ActionHelper(GObject.Internal.ObjectHandle handle) : base(handle) { }

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new ActionHelper(new GObject.Internal.ObjectHandle(handle, owned));
	}

	/// <summary>
	/// A GSimpleAction; it is wrapped wherever a GAction is asked for.
	/// </summary>
	public class SimpleAction : ActionHelper, GObject.GTypeProvider, GObject.InstanceFactory {
		public SimpleAction(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_simple_action_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_simple_action_new")]
		private static extern IntPtr NewNative(GLib.Internal.NonNullableUtf8StringHandle name, IntPtr parameterType);

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new SimpleAction(new GObject.Internal.ObjectHandle(handle, owned));

		public static SimpleAction New(string name, GLib.VariantType? parameterType) {
			using var nameHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			return new SimpleAction(new GObject.Internal.ObjectHandle(NewNative(nameHandle, parameterType?.Handle.DangerousGetHandle() ?? IntPtr.Zero), true));
		}

		/// <summary>
		/// activate is the only signal declared here; GSimpleAction also has change-state, and this
		/// stub has no setters for enabled or state.
		/// </summary>
		public static readonly GObject.Signal<SimpleAction> ActivateSignal = new("activate", "OnActivate");

		public event GObject.SignalHandler<SimpleAction> OnActivate {
			add => ActivateSignal.Connect(this, value);
			remove => ActivateSignal.Disconnect(this, value);
		}
	}

	/// <summary>
	/// Here ActionGroup carries only argument classes for its signals; the GActionGroup functions
	/// are the static externs in Gio.Internal.ActionGroup.
	/// </summary>
	public interface ActionGroup {
		public sealed class ActionAddedSignalArgs : GObject.SignalArgs {
			public string ActionName => Extract<string>(Args[1]);
		}

		public sealed class ActionEnabledChangedSignalArgs : GObject.SignalArgs {
			public string ActionName => Extract<string>(Args[1]);
			public bool Enabled => Extract<bool>(Args[2]);
		}

		public sealed class ActionRemovedSignalArgs : GObject.SignalArgs {
			public string ActionName => Extract<string>(Args[1]);
		}

		public sealed class ActionStateChangedSignalArgs : GObject.SignalArgs {
			public string ActionName => Extract<string>(Args[1]);
			public GLib.Variant Value => Extract<GLib.Variant>(Args[2]);
		}
	}

	/// <summary>
	/// ActionMap is empty here, unlike GActionMap; its functions are the externs in
	/// Gio.Internal.ActionMap.
	/// </summary>
	public interface ActionMap { }

	/// <summary>
	/// A GActionEntry; Activate and ChangeState are native callbacks.
	/// </summary>
	public struct ActionEntry {
		/// <summary>
		/// The struct has no padding fields, unlike GActionEntry; ActionEntryArrayOwnedHandle adds
		/// the three padding words when it copies entries out.
		/// </summary>
		public string Name;
		public IntPtr Activate;
		public string? ParameterType;
		public string? State;
		public IntPtr ChangeState;
	}
}

namespace Gio.Internal {
	public static class ActionGroup {
		private const string Lib = "libgio-2.0.so.0";

		[DllImport(Lib, EntryPoint = "g_action_group_action_added")]
		public static extern void ActionAdded(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_action_enabled_changed")]
		public static extern void ActionEnabledChanged(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName, bool enabled);

		[DllImport(Lib, EntryPoint = "g_action_group_action_removed")]
		public static extern void ActionRemoved(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_action_state_changed")]
		public static extern void ActionStateChanged(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName, GLib.Internal.VariantHandle state);

		[DllImport(Lib, EntryPoint = "g_action_group_activate_action")]
		public static extern void ActivateAction(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName, GLib.Internal.VariantHandle parameter);

		[DllImport(Lib, EntryPoint = "g_action_group_change_action_state")]
		public static extern void ChangeActionState(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName, GLib.Internal.VariantHandle value);

		[DllImport(Lib, EntryPoint = "g_action_group_get_action_enabled")]
		public static extern bool GetActionEnabled(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_get_action_parameter_type")]
		public static extern GLib.Internal.VariantTypeUnownedHandle GetActionParameterType(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_get_action_state")]
		public static extern GLib.Internal.VariantOwnedHandle GetActionState(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_get_action_state_hint")]
		public static extern GLib.Internal.VariantOwnedHandle GetActionStateHint(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_get_action_state_type")]
		public static extern GLib.Internal.VariantTypeUnownedHandle GetActionStateType(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_has_action")]
		public static extern bool HasAction(IntPtr actionGroup, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_group_list_actions")]
		public static extern GLib.Internal.Utf8StringArrayNullTerminatedOwnedHandle ListActions(IntPtr actionGroup);
	}

	public static class ActionMap {
		private const string Lib = "libgio-2.0.so.0";

		[DllImport(Lib, EntryPoint = "g_action_map_add_action")]
		public static extern void AddAction(IntPtr actionMap, IntPtr action);

		[DllImport(Lib, EntryPoint = "g_action_map_add_action_entries")]
		public static extern void AddActionEntries(IntPtr actionMap, ActionEntryArrayHandle entries, int nEntries, IntPtr userData);

		[DllImport(Lib, EntryPoint = "g_action_map_lookup_action")]
		public static extern IntPtr LookupAction(IntPtr actionMap, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_map_remove_action")]
		public static extern void RemoveAction(IntPtr actionMap, GLib.Internal.NonNullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "g_action_map_remove_action_entries")]
		public static extern void RemoveActionEntries(IntPtr actionMap, ActionEntryArrayHandle entries, int nEntries);
	}

	public abstract class ActionEntryArrayHandle : SafeHandle {
		protected ActionEntryArrayHandle() : base(IntPtr.Zero, true) { }

		public override bool IsInvalid => handle == IntPtr.Zero;
	}

	/// <summary>
	/// Native GActionEntry structs (name, activate, parameter_type, state, change_state and three
	/// padding words each), with their strings in GLib memory.
	/// </summary>
	public class ActionEntryArrayOwnedHandle : ActionEntryArrayHandle {
		/// <summary>
		/// Eight 8-byte words per entry, five pointers and then three padding words, so entry 2
		/// starts at byte 128.
		/// </summary>
		private const int EntrySize = 8 * 8;
		private int count;

		public static ActionEntryArrayOwnedHandle Create(Gio.ActionEntry[] entries) {
			// An empty array still gets one zeroed entry, so the handle is never zero, which
			// IsInvalid would treat as invalid.
			var ptr = GObject.Internal.ValueNative.Malloc0((nuint) Math.Max(1, entries.Length) * EntrySize);
			for (var i = 0; i < entries.Length; i++) {
				var entry = ptr + i * EntrySize;
				Marshal.WriteIntPtr(entry, 0, Str(entries[i].Name));
				Marshal.WriteIntPtr(entry, 8, entries[i].Activate);
				Marshal.WriteIntPtr(entry, 16, Str(entries[i].ParameterType));
				Marshal.WriteIntPtr(entry, 24, Str(entries[i].State));
				Marshal.WriteIntPtr(entry, 32, entries[i].ChangeState);
			}
			var result = new ActionEntryArrayOwnedHandle { count = entries.Length };
			result.SetHandle(ptr);
			return result;
		}

		private static IntPtr Str(string? s) => s is null ? IntPtr.Zero : GLib.Internal.Utf8.ToGlibString(s);

		protected override bool ReleaseHandle() {
			// Only the strings at offsets 0, 16 and 24 were allocated here; the callbacks at 8 and
			// 32 belong to the caller.
			for (var i = 0; i < count; i++)
				foreach (var offset in new[] { 0, 16, 24 })
					GLib.Functions.Free(Marshal.ReadIntPtr(handle + i * EntrySize, offset));
			GLib.Functions.Free(handle);
			return true;
		}
	}
}
