// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GObject {
	public delegate void SignalHandler<TSender>(TSender sender, EventArgs args);

	public delegate void SignalHandler<TSender, TArgs>(TSender sender, TArgs args) where TArgs : SignalArgs;

	/// <summary>
	/// The values of one emission; Args[0] is the instance.
	/// </summary>
	public class SignalArgs : EventArgs {
		public Value[] Args { get; internal set; } = Array.Empty<Value>();

		public static T Extract<T>(Value value) => (T) value.Extract(typeof(T))!;
	}

	/// <summary>
	/// A signal without arguments of its own. The sender may be an interface.
	/// </summary>
	public class Signal<TSender> : Internal.SignalDefinition {
		public Signal(string unmanagedName, string managedName) : base(unmanagedName, managedName) { }

		public void Connect(TSender sender, SignalHandler<TSender> handler, bool after = false, string? detail = null) =>
			ConnectClosure(sender, handler, after, detail, (args, _) => handler(Sender<TSender>(args), EventArgs.Empty));

		public void Disconnect(TSender sender, SignalHandler<TSender> handler) => DisconnectClosure(sender, handler);
	}

	/// <summary>
	/// A signal whose handler gets its arguments as TArgs.
	/// </summary>
	public class Signal<TSender, TArgs> : Internal.SignalDefinition where TArgs : SignalArgs, new() {
		public Signal(string unmanagedName, string managedName) : base(unmanagedName, managedName) { }

		public void Connect(TSender sender, SignalHandler<TSender, TArgs> handler, bool after = false, string? detail = null) =>
			ConnectClosure(sender, handler, after, detail, (args, _) => handler(Sender<TSender>(args), new TArgs { Args = args }));

		public void Disconnect(TSender sender, SignalHandler<TSender, TArgs> handler) => DisconnectClosure(sender, handler);
	}
}

namespace GObject.Internal {
	/// <summary>
	/// Connects closures whose marshaller hands the emission's values to a managed delegate.
	/// A connection keeps its delegate alive until it is disconnected.
	/// </summary>
	public abstract unsafe class SignalDefinition {
		private sealed class Connection {
			public required Action<GObject.Value[], IntPtr> Invoke;
			public IntPtr Instance;
			public ulong HandlerId;
			public required Delegate Handler;
			public required SignalDefinition Signal;
		}

		private static readonly Dictionary<IntPtr, Connection> connections = new();

		/// <summary>
		/// sizeof(GClosure): the bit fields, then the marshal, data and notifiers pointers.
		/// </summary>
		private const uint ClosureSize = 32;

		public string UnmanagedName { get; }
		public string ManagedName { get; }

		protected SignalDefinition(string unmanagedName, string managedName) {
			UnmanagedName = unmanagedName;
			ManagedName = managedName;
		}

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_closure_new_simple")]
		private static extern IntPtr ClosureNewSimple(uint sizeofClosure, IntPtr data);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_closure_set_marshal")]
		private static extern void ClosureSetMarshal(IntPtr closure, delegate* unmanaged<IntPtr, IntPtr, uint, IntPtr, IntPtr, IntPtr, void> marshal);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_closure_add_finalize_notifier")]
		private static extern void ClosureAddFinalizeNotifier(IntPtr closure, IntPtr data, delegate* unmanaged<IntPtr, IntPtr, void> notify);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_signal_connect_closure")]
		private static extern ulong ConnectClosure(IntPtr instance, GLib.Internal.NonNullableUtf8StringHandle detailedSignal, IntPtr closure, bool after);

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_signal_handler_disconnect")]
		private static extern void HandlerDisconnect(IntPtr instance, ulong handlerId);

		protected static T Sender<T>(GObject.Value[] args) => (T) args[0].Extract(typeof(T))!;

		/// <summary>
		/// invoke gets the emission's values and the return GValue (zero when there is none).
		/// </summary>
		protected void ConnectClosure(object? sender, Delegate handler, bool after, string? detail, Action<GObject.Value[], IntPtr> invoke) {
			var instance = PropertyNative.InstanceOf(sender);
			var connection = new Connection { Invoke = invoke, Instance = instance, Handler = handler, Signal = this };
			var data = GCHandle.ToIntPtr(GCHandle.Alloc(connection));
			var closure = ClosureNewSimple(ClosureSize, data);
			ClosureSetMarshal(closure, &Marshaller);
			ClosureAddFinalizeNotifier(closure, data, &Finalize);
			var name = detail is null ? UnmanagedName : $"{UnmanagedName}::{detail}";
			using var nameHandle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(name);
			// g_signal_connect_closure returns handler id 0 when the instance has no signal of
			// that detailed name, and GLib only logs a warning then; this stub throws instead.
			connection.HandlerId = ConnectClosure(instance, nameHandle, closure, after);
			if (connection.HandlerId == 0)
				throw new ArgumentException($"No signal \"{name}\" on {TypeName.Of(Object.TypeOf(instance))}");
			lock (connections)
				connections[data] = connection;
		}

		protected void DisconnectClosure(object? sender, Delegate handler) {
			var instance = PropertyNative.InstanceOf(sender);
			Connection? found = null;
			lock (connections) {
				foreach (var connection in connections.Values) {
					if (connection.Instance == instance && connection.Signal == this && connection.Handler.Equals(handler)) {
						found = connection;
						break;
					}
				}
			}
			if (found is not null)
				HandlerDisconnect(instance, found.HandlerId);
		}

		[UnmanagedCallersOnly]
		private static void Marshaller(IntPtr closure, IntPtr returnValue, uint nParamValues, IntPtr paramValues, IntPtr invocationHint, IntPtr marshalData) {
			try {
				// The closure's data pointer follows a 32-bit flag word and the marshal pointer,
				// so alignment puts it at 2 * IntPtr.Size: 16 on 64-bit, 8 on 32-bit.
				var data = Marshal.ReadIntPtr(closure, 2 * IntPtr.Size);
				var connection = (Connection) GCHandle.FromIntPtr(data).Target!;
				var args = new GObject.Value[nParamValues];
				for (var i = 0; i < nParamValues; i++)
					args[i] = new GObject.Value(new ValueUnownedHandle(paramValues + i * ValueHandle.Size));
				connection.Invoke(args, returnValue);
			} catch (Exception e) {
				// An exception that escapes an [UnmanagedCallersOnly] method ends the process, so
				// it is printed here and the return GValue keeps whatever the emitter put in it.
				Console.Error.WriteLine(e);
			}
		}

		[UnmanagedCallersOnly]
		private static void Finalize(IntPtr data, IntPtr closure) {
			// GLib calls this once it drops the closure, as after g_signal_handler_disconnect, so
			// DisconnectClosure leaves removal from the dictionary to this notifier.
			lock (connections)
				connections.Remove(data);
			GCHandle.FromIntPtr(data).Free();
		}
	}
}
