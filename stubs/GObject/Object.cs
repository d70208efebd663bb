// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;

namespace GObject {
	/// <summary>
	/// The wrapper of a GObject instance.
	/// </summary>
	public class Object : IDisposable, NativeObject, GTypeProvider, InstanceFactory {
		public Internal.ObjectHandle Handle { get; }

		public Object(Internal.ObjectHandle handle) {
			Handle = handle;
			Internal.InstanceCache.Register(this);
		}

		/// <summary>
		/// The handle exists before this wrapper; Setup runs once the wrapper does.
		/// </summary>
		protected Object(CreationData data) : this(data.Handle) {
			data.Setup?.Invoke(this);
		}

		public static Type GetGType() => Internal.Object.GetGType();

		static object InstanceFactory.Create(IntPtr handle, bool owned) =>
			new Object(new Internal.ObjectHandle(handle, owned));

		public void Dispose() {
			Handle.Dispose();
			GC.SuppressFinalize(this);
		}
	}
}
