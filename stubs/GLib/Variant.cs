// Stand-in for the managed GLib binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace GLib {
	/// <summary>
	/// A GVariant; the wrapper adopts the reference its owned handle holds.
	/// </summary>
	public class Variant {
		public Internal.VariantHandle Handle { get; }

		public Variant(Internal.VariantOwnedHandle handle) {
			Handle = handle;
		}

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_variant_new_string")]
		private static extern IntPtr NewStringNative(Internal.NonNullableUtf8StringHandle str);

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_variant_get_string")]
		private static extern IntPtr GetStringNative(IntPtr value, IntPtr length);

		public static Variant NewString(string str) {
			using var strHandle = Internal.NonNullableUtf8StringOwnedHandle.Create(str);
			return new Variant(new Internal.VariantOwnedHandle(Internal.VariantHandle.RefSinkPtr(NewStringNative(strHandle))));
		}

		public string GetString() => Marshal.PtrToStringUTF8(GetStringNative(Handle.DangerousGetHandle(), IntPtr.Zero))!;
	}

	/// <summary>
	/// A GVariantType, owned by the wrapper.
	/// </summary>
	public class VariantType {
		public Internal.VariantTypeHandle Handle { get; }

		public VariantType(Internal.VariantTypeOwnedHandle handle) {
			Handle = handle;
		}
	}
}

namespace GLib.Internal {
	public abstract class VariantHandle : SafeHandle {
		protected VariantHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_variant_ref_sink")]
		protected static extern IntPtr RefSink(IntPtr value);

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_variant_unref")]
		protected static extern void Unref(IntPtr value);

		public VariantOwnedHandle OwnedCopy() => new(RefSink(handle));

		internal static IntPtr RefSinkPtr(IntPtr value) => RefSink(value);
	}

	public class VariantOwnedHandle : VariantHandle {
		public VariantOwnedHandle() : base(true) { }

		public VariantOwnedHandle(IntPtr ptr) : base(true) => SetHandle(ptr);

		protected override bool ReleaseHandle() {
			Unref(handle);
			return true;
		}
	}

	public class VariantUnownedHandle : VariantHandle {
		private static VariantUnownedHandle? nullHandle;
		public static VariantUnownedHandle NullHandle => nullHandle ??= new VariantUnownedHandle();

		public VariantUnownedHandle() : base(false) { }

		protected override bool ReleaseHandle() => true;
	}

	public abstract class VariantTypeHandle : SafeHandle {
		protected VariantTypeHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;

		[DllImport("libglib-2.0.so.0", EntryPoint = "g_variant_type_copy")]
		private static extern IntPtr Copy(IntPtr type);

		public VariantTypeOwnedHandle OwnedCopy() => new(Copy(handle));
	}

	public class VariantTypeOwnedHandle : VariantTypeHandle {
		[DllImport("libglib-2.0.so.0", EntryPoint = "g_variant_type_free")]
		private static extern void Free(IntPtr type);

		public VariantTypeOwnedHandle(IntPtr ptr) : base(true) => SetHandle(ptr);

		protected override bool ReleaseHandle() {
			Free(handle);
			return true;
		}
	}

	public class VariantTypeUnownedHandle : VariantTypeHandle {
		public VariantTypeUnownedHandle() : base(false) { }

		protected override bool ReleaseHandle() => true;
	}
}
