// Stand-in for the managed GLib binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace GLib.Internal {
	/// <summary>
	/// A UTF-8 string that native code reads; never NULL.
	/// </summary>
	public abstract class NonNullableUtf8StringHandle : SafeHandle {
		protected NonNullableUtf8StringHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;

		public string ConvertToString() => Marshal.PtrToStringUTF8(handle) ?? throw new NullReferenceException("Unexpected NULL string");
	}

	/// <summary>
	/// A UTF-8 copy in GLib memory, freed when disposed: native code copies what it keeps.
	/// </summary>
	public class NonNullableUtf8StringOwnedHandle : NonNullableUtf8StringHandle {
		public NonNullableUtf8StringOwnedHandle(IntPtr ptr) : base(true) => SetHandle(ptr);

		public NonNullableUtf8StringOwnedHandle() : base(true) { }

		public static NonNullableUtf8StringOwnedHandle Create(string s) =>
			new(Utf8.ToGlibString(s ?? throw new ArgumentNullException(nameof(s))));

		protected override bool ReleaseHandle() {
			Functions.Free(handle);
			return true;
		}
	}

	public class NonNullableUtf8StringUnownedHandle : NonNullableUtf8StringHandle {
		public NonNullableUtf8StringUnownedHandle() : base(false) { }

		protected override bool ReleaseHandle() => true;
	}

	/// <summary>
	/// A UTF-8 string that may be NULL.
	/// </summary>
	public abstract class NullableUtf8StringHandle : SafeHandle {
		protected NullableUtf8StringHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;

		public string? ConvertToString() => Marshal.PtrToStringUTF8(handle);
	}

	public class NullableUtf8StringOwnedHandle : NullableUtf8StringHandle {
		public NullableUtf8StringOwnedHandle(IntPtr ptr) : base(true) => SetHandle(ptr);

		public NullableUtf8StringOwnedHandle() : base(true) { }

		public static NullableUtf8StringOwnedHandle Create(string? s) => new(s is null ? IntPtr.Zero : Utf8.ToGlibString(s));

		protected override bool ReleaseHandle() {
			Functions.Free(handle);
			return true;
		}
	}

	public class NullableUtf8StringUnownedHandle : NullableUtf8StringHandle {
		public NullableUtf8StringUnownedHandle() : base(false) { }

		protected override bool ReleaseHandle() => true;
	}

	/// <summary>
	/// A string vector with its length known; the strings and the vector are freed together.
	/// </summary>
	public class Utf8StringArraySizedOwnedHandle : SafeHandle {
		public int Size { get; }

		private Utf8StringArraySizedOwnedHandle(IntPtr ptr, int size) : base(IntPtr.Zero, true) {
			SetHandle(ptr);
			Size = size;
		}

		public override bool IsInvalid => handle == IntPtr.Zero;

		public static Utf8StringArraySizedOwnedHandle Create(string[] strings) {
			var ptr = Functions.MallocN((nuint) strings.Length + 1, (nuint) IntPtr.Size);
			for (var i = 0; i < strings.Length; i++)
				Marshal.WriteIntPtr(ptr, i * IntPtr.Size, Utf8.ToGlibString(strings[i]));
			Marshal.WriteIntPtr(ptr, strings.Length * IntPtr.Size, IntPtr.Zero);
			return new Utf8StringArraySizedOwnedHandle(ptr, strings.Length);
		}

		protected override bool ReleaseHandle() {
			Utf8.FreeVector(handle);
			return true;
		}
	}

	/// <summary>
	/// A NULL-terminated string vector; a NULL vector converts to null.
	/// </summary>
	public abstract class Utf8StringArrayNullTerminatedHandle : SafeHandle {
		protected Utf8StringArrayNullTerminatedHandle(bool ownsHandle) : base(IntPtr.Zero, ownsHandle) { }

		public override bool IsInvalid => handle == IntPtr.Zero;

		public string[]? ConvertToStringArray() => Utf8.ReadVector(handle);
	}

	public class Utf8StringArrayNullTerminatedOwnedHandle : Utf8StringArrayNullTerminatedHandle {
		public Utf8StringArrayNullTerminatedOwnedHandle() : base(true) { }

		protected override bool ReleaseHandle() {
			Utf8.FreeVector(handle);
			return true;
		}
	}

	public class Utf8StringArrayNullTerminatedUnownedHandle : Utf8StringArrayNullTerminatedHandle {
		public Utf8StringArrayNullTerminatedUnownedHandle() : base(false) { }

		protected override bool ReleaseHandle() => true;
	}

	internal static class Utf8 {
		[DllImport("libglib-2.0.so.0", EntryPoint = "g_strfreev")]
		private static extern void Strfreev(IntPtr strv);

		public static unsafe IntPtr ToGlibString(string s) {
			var bytes = System.Text.Encoding.UTF8.GetBytes(s);
			var ptr = Functions.Malloc((nuint) bytes.Length + 1);
			Marshal.Copy(bytes, 0, ptr, bytes.Length);
			((byte*) ptr)[bytes.Length] = 0;
			return ptr;
		}

		public static string[]? ReadVector(IntPtr strv) {
			if (strv == IntPtr.Zero)
				return null;
			var result = new System.Collections.Generic.List<string>();
			for (var i = 0; ; i++) {
				var s = Marshal.ReadIntPtr(strv, i * IntPtr.Size);
				if (s == IntPtr.Zero)
					break;
				result.Add(Marshal.PtrToStringUTF8(s)!);
			}
			return result.ToArray();
		}

		public static void FreeVector(IntPtr strv) => Strfreev(strv);
	}
}
