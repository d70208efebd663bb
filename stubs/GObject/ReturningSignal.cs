// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;

namespace GObject {
	public delegate TReturn ReturningSignalHandler<TSender, TReturn>(TSender sender, EventArgs args);

	/// <summary>
	/// A signal without arguments of its own whose handler's result becomes the emission's return
	/// value. An object result is stored with g_value_set_object, which adds the reference the
	/// emitter takes over; null is allowed.
	/// </summary>
	public class ReturningSignal<TSender, TReturn> : Internal.SignalDefinition {
		public ReturningSignal(string unmanagedName, string managedName) : base(unmanagedName, managedName) { }

		public void Connect(TSender sender, ReturningSignalHandler<TSender, TReturn> handler, bool after = false, string? detail = null) =>
			ConnectClosure(sender, handler, after, detail, (args, returnValue) => {
				var result = handler(Sender<TSender>(args), EventArgs.Empty);
				if (returnValue != IntPtr.Zero)
					new Value(new Internal.ValueUnownedHandle(returnValue)).Set(result);
			});

		public void Disconnect(TSender sender, ReturningSignalHandler<TSender, TReturn> handler) => DisconnectClosure(sender, handler);
	}
}
