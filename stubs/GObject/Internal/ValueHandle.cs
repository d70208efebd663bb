// Stand-in for the managed GObject binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace GObject.Internal {
	/// <summary>
	/// Holds GLib's fundamental type IDs and the handles over native GValue storage. An owned value
	/// is allocated zeroed with g_malloc0, initialised to its type, and on release is unset and
	/// then freed with g_free. An unowned handle only points at a GValue held elsewhere, and
	/// releasing it does nothing. An array handle copies each given value into consecutive 24-byte
	/// slots and, on release, unsets exactly that many slots before freeing the block. An empty
	/// array still gets one zeroed slot, so its pointer is not null, and no slot is unset when it
	/// is released.
	/// </summary>
	internal static class Fundamental {
		public const nuint Interface = 8, Boolean = 20, Int = 24, UInt = 28, Long = 32, ULong = 36, Int64 = 40,
			UInt64 = 44, Enum = 48, Flags = 52, Float = 56, Double = 60, String = 64, Boxed = 72,
			Object = 80, Variant = 84;
	}

	public abstract class ValueHandle : SafeHandle {
		/// <summary>
		/// sizeof(GValue) on 64-bit targets.
		/// </summary>
		internal const int Size = 24;

		protected ValueHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;
	}

	/// <summary>
	/// A GValue in GLib memory, unset and freed on release.
	/// </summary>
	public class ValueOwnedHandle : ValueHandle {
		public ValueOwnedHandle(IntPtr ptr) : base(true) => SetHandle(ptr);

		public static ValueOwnedHandle Create(Type type) {
			var ptr = ValueNative.Malloc0(Size);
			ValueNative.Init(ptr, type.Value);
			return new ValueOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle() {
			ValueNative.Unset(handle);
			GLib.Functions.Free(handle);
			return true;
		}
	}

	public class ValueUnownedHandle : ValueHandle {
		private static ValueUnownedHandle? nullHandle;
		public static ValueUnownedHandle NullHandle => nullHandle ??= new ValueUnownedHandle(IntPtr.Zero);

		public ValueUnownedHandle(IntPtr ptr) : base(false) => SetHandle(ptr);

		protected override bool ReleaseHandle() => true;
	}

	/// <summary>
	/// Contiguous GValues, copied from the given values.
	/// </summary>
	public class ValueArray2OwnedHandle : SafeHandle {
		private readonly int count;

		private ValueArray2OwnedHandle(IntPtr ptr, int count) : base(IntPtr.Zero, true) {
			SetHandle(ptr);
			this.count = count;
		}

		public override bool IsInvalid => handle == IntPtr.Zero;

		public static ValueArray2OwnedHandle Create(GObject.Value[] values) {
			var ptr = ValueNative.Malloc0((nuint) Math.Max(1, values.Length) * ValueHandle.Size);
			for (var i = 0; i < values.Length; i++) {
				var dst = ptr + i * ValueHandle.Size;
				ValueNative.Init(dst, values[i].ValueType);
				ValueNative.Copy(values[i].Ptr, dst);
			}
			return new ValueArray2OwnedHandle(ptr, values.Length);
		}

		protected override bool ReleaseHandle() {
			for (var i = 0; i < count; i++)
				ValueNative.Unset(handle + i * ValueHandle.Size);
			GLib.Functions.Free(handle);
			return true;
		}
	}

	internal static class ValueNative {
		private const string Lib = "libgobject-2.0.so.0";

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_malloc0")] public static extern IntPtr Malloc0(nuint size);
		[DllImport(Lib, EntryPoint = "g_value_init")] public static extern IntPtr Init(IntPtr value, nuint type);
		[DllImport(Lib, EntryPoint = "g_value_copy")] public static extern void Copy(IntPtr src, IntPtr dest);
		[DllImport(Lib, EntryPoint = "g_value_unset")] public static extern void Unset(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_get_string")] public static extern IntPtr GetString(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_string")] public static extern void SetString(IntPtr value, IntPtr str);
		[DllImport(Lib, EntryPoint = "g_value_get_boolean")] public static extern bool GetBoolean(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_boolean")] public static extern void SetBoolean(IntPtr value, bool b);
		[DllImport(Lib, EntryPoint = "g_value_get_int")] public static extern int GetInt(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_int")] public static extern void SetInt(IntPtr value, int v);
		[DllImport(Lib, EntryPoint = "g_value_get_uint")] public static extern uint GetUInt(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_uint")] public static extern void SetUInt(IntPtr value, uint v);
		[DllImport(Lib, EntryPoint = "g_value_get_long")] public static extern long GetLong(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_long")] public static extern void SetLong(IntPtr value, long v);
		[DllImport(Lib, EntryPoint = "g_value_get_ulong")] public static extern ulong GetULong(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_ulong")] public static extern void SetULong(IntPtr value, ulong v);
		[DllImport(Lib, EntryPoint = "g_value_get_int64")] public static extern long GetInt64(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_int64")] public static extern void SetInt64(IntPtr value, long v);
		[DllImport(Lib, EntryPoint = "g_value_get_uint64")] public static extern ulong GetUInt64(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_uint64")] public static extern void SetUInt64(IntPtr value, ulong v);
		[DllImport(Lib, EntryPoint = "g_value_get_float")] public static extern float GetFloat(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_float")] public static extern void SetFloat(IntPtr value, float v);
		[DllImport(Lib, EntryPoint = "g_value_get_double")] public static extern double GetDouble(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_double")] public static extern void SetDouble(IntPtr value, double v);
		[DllImport(Lib, EntryPoint = "g_value_get_enum")] public static extern int GetEnum(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_enum")] public static extern void SetEnum(IntPtr value, int v);
		[DllImport(Lib, EntryPoint = "g_value_get_flags")] public static extern uint GetFlags(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_flags")] public static extern void SetFlags(IntPtr value, uint v);
		[DllImport(Lib, EntryPoint = "g_value_dup_object")] public static extern IntPtr DupObject(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_object")] public static extern void SetObject(IntPtr value, IntPtr obj);
		[DllImport(Lib, EntryPoint = "g_value_get_boxed")] public static extern IntPtr GetBoxed(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_boxed")] public static extern void SetBoxed(IntPtr value, IntPtr boxed);
		[DllImport(Lib, EntryPoint = "g_boxed_copy")] public static extern IntPtr BoxedCopy(nuint type, IntPtr boxed);
		[DllImport(Lib, EntryPoint = "g_value_dup_variant")] public static extern IntPtr DupVariant(IntPtr value);
		[DllImport(Lib, EntryPoint = "g_value_set_variant")] public static extern void SetVariant(IntPtr value, IntPtr variant);
		[DllImport(Lib, EntryPoint = "g_value_get_pointer")] public static extern IntPtr GetPointer(IntPtr value);
	}
}
