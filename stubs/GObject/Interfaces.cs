// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;

namespace GObject {
	/// <summary>
	/// A managed wrapper of a native instance.
	/// </summary>
	public interface NativeObject { }

	/// <summary>
	/// A wrapper type that knows its GType.
	/// </summary>
	public interface GTypeProvider {
		static abstract Type GetGType();
	}

	/// <summary>
	/// Makes the wrapper of a native pointer; owned tells whether a reference is handed over.
	/// </summary>
	public interface InstanceFactory {
		static abstract object Create(IntPtr handle, bool owned);
	}

	/// <summary>
	/// Names the handle type of a wrapper.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public class HandleAttribute<T> : Attribute { }

	/// <summary>
	/// A property name and value passed to g_object_new_with_properties.
	/// </summary>
	public class ConstructArgument {
		public string Name { get; set; } = "";
		public Value Value { get; set; } = null!;

		public ConstructArgument(string name, Value value) {
			Name = name;
			Value = value;
		}
	}

	/// <summary>
	/// A handle made before the wrapper, and the steps to run once the wrapper exists.
	/// </summary>
	public class CreationData {
		public Internal.ObjectHandle Handle { get; set; } = null!;
		public Action<Object>? Setup { get; set; }
	}
}
