// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace GObject {
	/// <summary>
	/// A GValue, converted to and from managed values by its type's fundamental type.
	/// </summary>
	public class Value : IDisposable {
		public Internal.ValueHandle Handle { get; }

		public Value(Internal.ValueHandle handle) => Handle = handle;

		public Value(Type type) : this(Internal.ValueOwnedHandle.Create(type)) { }

		public Value(string? value) : this((Type) Internal.Fundamental.String) => Set(value);

		public Value(bool value) : this((Type) Internal.Fundamental.Boolean) => Set(value);

		public Value(uint value) : this((Type) Internal.Fundamental.UInt) => Set(value);

		public Value(double value) : this((Type) Internal.Fundamental.Double) => Set(value);

		public Value(Object? value) : this(value is null ? Internal.Fundamental.Object : Internal.Object.TypeOf(value.Handle.DangerousGetHandle())) => Set(value);

		/// <summary>
		/// An enum of the registered GType named after it: Adw.JustifyMode is AdwJustifyMode.
		/// </summary>
		public Value(Enum value) : this(EnumType(value.GetType())) => Set(value);

		public void Dispose() => Handle.Dispose();

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_from_name")]
		private static extern nuint TypeFromName(string name);

		/// <summary>
		/// The type name is the namespace and the type name run together. g_type_from_name returns
		/// 0 for a type whose get_type function has not run yet, and this then throws.
		/// </summary>
		private static Type EnumType(System.Type type) {
			var gtype = TypeFromName(type.Namespace + type.Name);
			return gtype != 0 ? gtype : throw new ArgumentException($"No registered GType for {type.FullName}");
		}

		internal IntPtr Ptr => Handle.DangerousGetHandle();

		internal nuint ValueType => (nuint) Marshal.ReadIntPtr(Ptr);

		/// <summary>
		/// Reads the value as the given managed type.
		/// </summary>
		internal object? Extract(System.Type type) {
			var ptr = Ptr;
			var valueType = ValueType;
			switch (Internal.Object.TypeFundamental(valueType)) {
				case Internal.Fundamental.String: return Marshal.PtrToStringUTF8(Internal.ValueNative.GetString(ptr));
				case Internal.Fundamental.Boolean: return Internal.ValueNative.GetBoolean(ptr);
				case Internal.Fundamental.Int: return Convert(Internal.ValueNative.GetInt(ptr), type);
				case Internal.Fundamental.UInt: return Convert(Internal.ValueNative.GetUInt(ptr), type);
				case Internal.Fundamental.Long: return Convert(Internal.ValueNative.GetLong(ptr), type);
				case Internal.Fundamental.ULong: return Convert(Internal.ValueNative.GetULong(ptr), type);
				case Internal.Fundamental.Int64: return Convert(Internal.ValueNative.GetInt64(ptr), type);
				case Internal.Fundamental.UInt64: return Convert(Internal.ValueNative.GetUInt64(ptr), type);
				case Internal.Fundamental.Float: return Convert(Internal.ValueNative.GetFloat(ptr), type);
				case Internal.Fundamental.Double: return Convert(Internal.ValueNative.GetDouble(ptr), type);
				case Internal.Fundamental.Enum: return Convert(Internal.ValueNative.GetEnum(ptr), type);
				case Internal.Fundamental.Flags: return Convert(Internal.ValueNative.GetFlags(ptr), type);
				case Internal.Fundamental.Object:
				case Internal.Fundamental.Interface:
					// A getter may leave the only reference in the value, so the wrapper takes its own.
					return Internal.InstanceWrapper.Wrap(type, Internal.ValueNative.DupObject(ptr), true);
				case Internal.Fundamental.Variant: {
					var variant = Internal.ValueNative.DupVariant(ptr);
					return variant == IntPtr.Zero ? null : new GLib.Variant(new GLib.Internal.VariantOwnedHandle(variant));
				}
				case Internal.Fundamental.Boxed: {
					var boxed = Internal.ValueNative.GetBoxed(ptr);
					return boxed == IntPtr.Zero ? null : WrapBoxed(type, Internal.ValueNative.BoxedCopy(valueType, boxed));
				}
				// GtkExpression is a fundamental type of its own whose id is only known at run
				// time, so it is matched with a when clause rather than a constant case.
				case var fundamental when fundamental == Gtk.Expression.GetGType().Value: {
					var expression = Gtk.Internal.Expression.ValueGetExpression(ptr);
					return expression == IntPtr.Zero ? null : new Gtk.Expression(expression);
				}
				default:
					return Internal.ValueNative.GetPointer(ptr);
			}
		}

		/// <summary>
		/// Stores a managed value; null clears strings, objects, boxed values and variants.
		/// </summary>
		public void Set(object? value) {
			var ptr = Ptr;
			switch (Internal.Object.TypeFundamental(ValueType)) {
				case Internal.Fundamental.String: {
					// g_value_set_string copies the string, so the owned UTF-8 handle can be freed
					// when this block ends.
					using var str = GLib.Internal.NullableUtf8StringOwnedHandle.Create((string?) value);
					Internal.ValueNative.SetString(ptr, str.DangerousGetHandle());
					break;
				}
				case Internal.Fundamental.Boolean: Internal.ValueNative.SetBoolean(ptr, (bool) value!); break;
				case Internal.Fundamental.Int: Internal.ValueNative.SetInt(ptr, System.Convert.ToInt32(value)); break;
				case Internal.Fundamental.UInt: Internal.ValueNative.SetUInt(ptr, System.Convert.ToUInt32(value)); break;
				case Internal.Fundamental.Long: Internal.ValueNative.SetLong(ptr, System.Convert.ToInt64(value)); break;
				case Internal.Fundamental.ULong: Internal.ValueNative.SetULong(ptr, System.Convert.ToUInt64(value)); break;
				case Internal.Fundamental.Int64: Internal.ValueNative.SetInt64(ptr, System.Convert.ToInt64(value)); break;
				case Internal.Fundamental.UInt64: Internal.ValueNative.SetUInt64(ptr, System.Convert.ToUInt64(value)); break;
				case Internal.Fundamental.Float: Internal.ValueNative.SetFloat(ptr, System.Convert.ToSingle(value)); break;
				case Internal.Fundamental.Double: Internal.ValueNative.SetDouble(ptr, System.Convert.ToDouble(value)); break;
				case Internal.Fundamental.Enum: Internal.ValueNative.SetEnum(ptr, System.Convert.ToInt32(value)); break;
				case Internal.Fundamental.Flags: Internal.ValueNative.SetFlags(ptr, System.Convert.ToUInt32(value)); break;
				case Internal.Fundamental.Object:
				case Internal.Fundamental.Interface:
					// g_value_set_object takes its own reference, so the managed wrapper keeps its
					// reference.
					Internal.ValueNative.SetObject(ptr, value is null ? IntPtr.Zero : ((Object) value).Handle.DangerousGetHandle());
					break;
				case Internal.Fundamental.Variant:
					Internal.ValueNative.SetVariant(ptr, value is null ? IntPtr.Zero : ((GLib.Variant) value).Handle.DangerousGetHandle());
					break;
				case Internal.Fundamental.Boxed:
					// g_value_set_boxed stores a copy of the boxed value, so the record keeps
					// ownership of its own pointer.
					Internal.ValueNative.SetBoxed(ptr, value is null ? IntPtr.Zero : BoxedPointer(value));
					break;
				case var fundamental when fundamental == Gtk.Expression.GetGType().Value:
					Gtk.Internal.Expression.ValueSetExpression(ptr, ((Gtk.Expression?) value)?.Handle ?? IntPtr.Zero);
					break;
				default:
					throw new NotSupportedException($"Cannot store {value?.GetType().Name} in a {GObject.Internal.TypeName.Of(ValueType)} value");
			}
		}

		/// <summary>
		/// Suppose a G_TYPE_INT value holding 3 is read as long. The int is not an enum and not a
		/// long, so ChangeType gives 3L; read as an enum instead, it becomes that enum's member
		/// with value 3.
		/// </summary>
		private static object Convert(object raw, System.Type type) {
			if (type.IsEnum)
				return Enum.ToObject(type, raw);
			if (type == typeof(object) || type.IsInstanceOfType(raw))
				return raw;
			return System.Convert.ChangeType(raw, type);
		}

		/// <summary>
		/// A boxed record wrapper is made from its owned handle, which adopts the copy.
		/// </summary>
		private static object WrapBoxed(System.Type type, IntPtr copy) {
			foreach (var ctor in type.GetConstructors()) {
				var parameters = ctor.GetParameters();
				if (parameters.Length != 1 || !typeof(SafeHandle).IsAssignableFrom(parameters[0].ParameterType))
					continue;
				var handleCtor = parameters[0].ParameterType.GetConstructor(new[] { typeof(IntPtr) });
				if (handleCtor is not null)
					return ctor.Invoke(new[] { handleCtor.Invoke(new object[] { copy }) });
			}
			throw new NotSupportedException($"No owned-handle constructor on {type.FullName}");
		}

		private static IntPtr BoxedPointer(object value) {
			if (value is GLib.BoxedRecord record)
				return record.GetHandle();
			var handle = value.GetType().GetProperty("Handle")?.GetValue(value);
			return handle switch {
				SafeHandle safe => safe.DangerousGetHandle(),
				IntPtr raw => raw,
				_ => throw new NotSupportedException($"No handle on {value.GetType().FullName}")
			};
		}
	}
}

namespace GLib {
	/// <summary>
	/// A boxed record whose native pointer can be stored in a GValue.
	/// </summary>
	public interface BoxedRecord {
		nint GetHandle();
	}
}
