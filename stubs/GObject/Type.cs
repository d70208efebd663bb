// Stand-in for the managed GObject binding layer, written from what src/ calls.
namespace GObject {
	/// <summary>
	/// A GType id.
	/// </summary>
	public readonly struct Type : System.IEquatable<Type> {
		public nuint Value { get; }

		public Type(nuint value) => Value = value;

		public static implicit operator Type(nuint value) => new(value);

		public static implicit operator nuint(Type type) => type.Value;

		public bool Equals(Type other) => Value == other.Value;

		public override bool Equals(object? obj) => obj is Type other && Equals(other);

		public override int GetHashCode() => Value.GetHashCode();

		public override string ToString() => Internal.TypeName.Of(Value);
	}
}

namespace GObject.Internal {
	internal static class TypeName {
		[System.Runtime.InteropServices.DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_name")]
		private static extern System.IntPtr Name(nuint type);

		/// <summary>
		/// When g_type_name returns NULL, Of gives an empty string, not null.
		/// </summary>
		public static string Of(nuint type) => System.Runtime.InteropServices.Marshal.PtrToStringUTF8(Name(type)) ?? "";
	}
}
