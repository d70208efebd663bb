/*
 * Declares native entry points and memory handles for the view stack, its pages, its page
 * selection model and the view switcher widgets. Each class structure gets a three-level handle
 * family: an abstract base that treats a zero pointer as invalid, an unowned variant that wraps
 * memory it must not free, and an owned variant that frees it with the matching allocator. Array
 * handles walk contiguous runs of class structures in steps of the marshalled struct size,
 * duplicating every element before wrapping it. Instance handles create objects through GObject's
 * property-based constructor, pairing each construct argument's name with its value by position.
 */
namespace Adw.Internal {
	using GLib;
	using GObject;
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Base for handles to a contiguous block of ViewStackClassData structs; the pointer is the
	/// first element and subclasses decide whether the block is freed.
	/// </summary>
	public abstract class ViewStackClassArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid
		{
			// A zero pointer is the only invalid value, so NullHandle and a default-constructed
			// handle both report invalid.
			get { return handle == IntPtr.Zero; }
		}

		/// <summary>
		/// Starts from a zero pointer; subclasses install the real address afterwards with
		/// SetHandle.
		/// </summary>
		protected ViewStackClassArrayHandle (bool ownsHandle)
			: base (IntPtr.Zero, ownsHandle)
		{
		}
	}

	public class ViewStackClassArrayUnownedHandle : ViewStackClassArrayHandle
	{
		static ViewStackClassArrayUnownedHandle nullHandle;
		/// <summary>
		/// Created on first access and then reused; its pointer stays zero, so ToNullableArray on
		/// it returns null and ToArray throws.
		/// </summary>
		public static ViewStackClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ViewStackClassArrayUnownedHandle());
		int length;

		internal ViewStackClassArrayUnownedHandle()
			: base (false)
		{
		}

		/// <summary>
		/// Wraps memory owned elsewhere; the caller must keep that block alive while ToArray or
		/// ToNullableArray reads from it.
		/// </summary>
		public ViewStackClassArrayUnownedHandle(IntPtr ptr, int length)
			: base (false)
		{
			this.length = length;
			SetHandle (ptr);
		}

		/// <summary>
		/// Same as ToNullableArray, but an invalid handle becomes an InvalidOperationException
		/// instead of null.
		/// </summary>
		public Adw.ViewStackClass[] ToArray(int length)
		{
			return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");
		}

		public Adw.ViewStackClass[]? ToNullableArray(int length)
		{
			// An invalid handle yields null rather than an empty array, so callers can tell a
			// missing array from one with zero elements.
			if (IsInvalid)
				return null;

			var result = new Adw.ViewStackClass[length];
			// Elements are assumed to be packed at exactly the marshalled size with no extra
			// padding between them.
			var structSize = Marshal.SizeOf<ViewStackClassData>();
			var ptr = handle;
			// The loop trusts the length argument; nothing here checks it against the real size of
			// the native block. A length of zero returns an empty array without reading memory.
			for(int i = 0; i < length; i++)
			{
				/* We copy the data here to avoid use-after-free, because the
				 * elements of the array are wrapper classes around the pointers
				 * in the array. This is not optimal, but a safe way to avoid the
				 * possibility that the array we get isn't array that we release
				 * before accessing the data.
				 */
				ViewStackClassOwnedHandle boxed_res = new ViewStackClassUnownedHandle(ptr).Copy();
				result[i] = new Adw.ViewStackClass(boxed_res);
				// Advances to the next element; for example, with a 24-byte struct and a length of
				// 3, elements are read at offsets 0, 24 and 48.
				ptr += structSize;
			}

			return result;
		}

		/// <summary>
		/// Never reached in normal use: the handle is built with ownsHandle false, so SafeHandle
		/// does not call ReleaseHandle for it.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// Holds a block from Marshal.AllocHGlobal that this handle owns and frees on release.
	/// </summary>
	public class ViewStackClassArrayOwnedHandle : ViewStackClassArrayHandle
	{
		private ViewStackClassArrayOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Builds a packed native array from managed wrappers; for 3 elements of a 24-byte struct
		/// it allocates 72 bytes and fills offsets 0, 24 and 48. A null data array throws before
		/// anything is allocated.
		/// </summary>
		public static ViewStackClassArrayOwnedHandle Create(Adw.ViewStackClass[] data)
		{
			int structSize = Marshal.SizeOf<ViewStackClassData>();
			IntPtr ptr = Marshal.AllocHGlobal(data.Length * structSize);
			IntPtr currentPtr = ptr;
			for (int i = 0; i < data.Length; i++)
			{
				// Reads each element's struct through its handle's raw pointer, so every element's
				// handle must still be open at this point.
				ViewStackClassData value = Marshal.PtrToStructure<ViewStackClassData>(data[i].Handle.DangerousGetHandle());
				// fDeleteOld is false because the target memory is fresh and holds no earlier
				// structure whose fields need freeing.
				Marshal.StructureToPtr(value, currentPtr, false);
				currentPtr += structSize;
			}
			return new ViewStackClassArrayOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			// Must stay FreeHGlobal to match the AllocHGlobal in Create; freeing this block with
			// the GLib allocator would mix heaps.
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}

	/// <summary>
	/// Widget handle for a view stack instance.
	/// </summary>
	public class ViewStackHandle : Gtk.Internal.WidgetHandle
	{
		public ViewStackHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>
		/// Creates a new view stack through GObject.Internal.Object.NewWithProperties using the
		/// stack's registered type.
		/// </summary>
		public static ViewStackHandle Create(ConstructArgument[] constructArguments)
		{
			// Names and values are projected with Select, which keeps array order, so the i-th
			// name is sent alongside the i-th value.
			var handle = GObject.Internal.Object.NewWithProperties((GObject.Type)ViewStack.GetGType(),
				(uint)constructArguments.Length,
				GLib.Internal.Utf8StringArraySizedOwnedHandle.Create(constructArguments.Select(x => x.Name).ToArray()),
				GObject.Internal.ValueArray2OwnedHandle.Create(constructArguments.Select(x => x.Value).ToArray()));
			// The pointer is wrapped with ownsHandle false, so this handle is not marked as owning
			// the new object.
			return new ViewStackHandle(handle, false);
		}

	}

	/// <summary>
	/// Native entry points for a single page of a view stack; every method takes the raw page
	/// pointer as self.
	/// </summary>
	public class ViewStackPage
	{
		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// The badge number is an unsigned 32-bit value and is passed through unchanged in both
		/// directions.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_badge_number")]
		public static extern uint GetBadgeNumber(IntPtr self);

		/// <summary>
		/// Returns the page's child widget as a raw pointer, which callers wrap themselves.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_child")]
		public static extern IntPtr GetChild(IntPtr self);

		/// <summary>
		/// The returned string is wrapped as unowned, so the wrapper reads it in place and does not
		/// free it; the nullable type allows the page to report no icon.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_icon_name")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_name")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetName(IntPtr self);

		/// <summary>
		/// UnmanagedType.Bool marshals the result as a 4-byte integer, matching GLib's int-sized
		/// gboolean.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_needs_attention")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool GetNeedsAttention(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_title")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetTitle(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_use_underline")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool GetUseUnderline(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_get_visible")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool GetVisible(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_set_badge_number")]
		public static extern void SetBadgeNumber(IntPtr self, uint badgeNumber);

		/// <summary>
		/// The nullable string handle lets callers pass NULL to clear the value.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_page_set_icon_name")]
		public static extern void SetIconName(IntPtr self, GLib.Internal.NullableUtf8StringHandle iconName);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_set_name")]
		public static extern void SetName(IntPtr self, GLib.Internal.NullableUtf8StringHandle name);

		/// <summary>
		/// The flag crosses the boundary as a 4-byte integer, the same as every other boolean in
		/// this class.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_page_set_needs_attention")]
		public static extern void SetNeedsAttention(IntPtr self, [MarshalAs(UnmanagedType.Bool)] bool needsAttention);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_set_title")]
		public static extern void SetTitle(IntPtr self, GLib.Internal.NullableUtf8StringHandle title);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_set_use_underline")]
		public static extern void SetUseUnderline(IntPtr self, [MarshalAs(UnmanagedType.Bool)] bool useUnderline);

		[DllImport("Adw", EntryPoint = "adw_view_stack_page_set_visible")]
		public static extern void SetVisible(IntPtr self, [MarshalAs(UnmanagedType.Bool)] bool visible);

	}

	/// <summary>
	/// Empty managed marker for the page class; its layout is described by ViewStackPageClassData.
	/// </summary>
	public class ViewStackPageClass
	{
	}

	/// <summary>
	/// Base for handles to a single ViewStackPageClassData struct, with equality based on the
	/// pointer address.
	/// </summary>
	public abstract class ViewStackPageClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		protected ViewStackPageClassHandle (bool ownsHandle)
			: base (IntPtr.Zero, ownsHandle)
		{
		}
		/// <summary>
		/// Reads the whole struct from native memory and returns a copy of its ParentClass field; a
		/// closed or zero handle throws instead of reading.
		/// </summary>
		public GObject.Internal.ObjectClassData GetParentClass()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			ViewStackPageClassData data = Marshal.PtrToStructure<ViewStackPageClassData>(handle);

			return data.ParentClass;
		}

		/// <summary>
		/// Two handles are equal when they wrap the same address, regardless of whether either one
		/// owns the memory.
		/// </summary>
		public bool Equals (ViewStackPageClassHandle other)
		{
			if (other is null)
				return false;

			if (ReferenceEquals (this, other))
				return true;

			return handle.Equals (other.handle);
		}

		public override bool Equals (object? o)
		{
			// The reference check handles identical objects before the cast; any other type
			// becomes null through "as" and compares unequal.
			if (ReferenceEquals (this, o))
			  	return true;

			return Equals (o as ViewStackPageClassHandle);
		}

		/// <summary>
		/// Hashes the address so that handles equal by Equals also share a hash code.
		/// </summary>
		public override int GetHashCode ()
		{
			return handle.GetHashCode ();
		}

	}

	public class ViewStackPageClassUnownedHandle : ViewStackPageClassHandle
	{
		/// <summary>
		/// Shared zero-pointer instance created on first access; GetParentClass on it throws
		/// because the handle is invalid.
		/// </summary>
		static ViewStackPageClassUnownedHandle nullHandle;
		public static ViewStackPageClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ViewStackPageClassUnownedHandle());

		internal ViewStackPageClassUnownedHandle()
			: base (false)
		{
		}

		public ViewStackPageClassUnownedHandle(IntPtr ptr)
			: base (false)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Duplicates the struct's bytes with g_memdup2 into GLib-allocated memory owned by the
		/// result, so the copy survives after the source is freed. The copy is shallow: pointers
		/// stored inside the struct still refer to the same targets.
		/// </summary>
		public ViewStackPageClassOwnedHandle Copy()
		{
			var structSize = Marshal.SizeOf<ViewStackPageClassData>();
			IntPtr data = GLib.Functions.Memdup2(handle, (nuint)structSize);
			return new ViewStackPageClassOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			// Never reached in normal use, since ownsHandle is false and SafeHandle skips
			// ReleaseHandle.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// Owns a single struct allocated by GLib and frees it with GLib's allocator.
	/// </summary>
	public class ViewStackPageClassOwnedHandle : ViewStackPageClassHandle
	{
		internal ViewStackPageClassOwnedHandle()
			: base (true)
		{
		}

		public ViewStackPageClassOwnedHandle(IntPtr ptr)
			: base (true)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Allocates the struct with GLib and fills it with a default ViewStackPageClassData, so
		/// every field starts at its zero value.
		/// </summary>
		public static ViewStackPageClassOwnedHandle Create()
		{
			var structSize = Marshal.SizeOf<ViewStackPageClassData>();
			IntPtr data = GLib.Functions.Malloc((nuint)structSize);
			Marshal.StructureToPtr(new ViewStackPageClassData(), data, false);
			return new ViewStackPageClassOwnedHandle(data);
		}

		/// <summary>
		/// Copies this struct into caller-provided memory, which must hold at least the marshalled
		/// struct size; the source stays owned by this handle.
		/// </summary>
		public void CopyTo(IntPtr ptr)
		{
			ViewStackPageClassData value = Marshal.PtrToStructure<ViewStackPageClassData>(handle);
			Marshal.StructureToPtr(value, ptr, false);
		}

		/// <summary>
		/// Duplicates the bytes like Copy but wraps the result in an unowned handle, so releasing
		/// this owned handle does not affect the duplicate.
		/// </summary>
		public ViewStackPageClassUnownedHandle UnownedCopy()
		{
			var structSize = Marshal.SizeOf<ViewStackPageClassData>();
			IntPtr data = GLib.Functions.Memdup2(handle, (nuint)structSize);
			return new ViewStackPageClassUnownedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			// Must stay GLib's free to match the GLib allocation used by Create and Copy.
			GLib.Functions.Free(handle);
			return true;
		}
	}

	/// <summary>
	/// Array base for ViewStackPageClassData blocks; a zero pointer is the only invalid value.
	/// </summary>
	public abstract class ViewStackPageClassArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		protected ViewStackPageClassArrayHandle (bool ownsHandle)
			: base (IntPtr.Zero, ownsHandle)
		{
		}
	}

	public class ViewStackPageClassArrayUnownedHandle : ViewStackPageClassArrayHandle
	{
		static ViewStackPageClassArrayUnownedHandle nullHandle;
		/// <summary>
		/// Zero-pointer instance created once and reused; converting it returns null or throws.
		/// </summary>
		public static ViewStackPageClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ViewStackPageClassArrayUnownedHandle());
		int length;

		internal ViewStackPageClassArrayUnownedHandle()
			: base (false)
		{
		}

		public ViewStackPageClassArrayUnownedHandle(IntPtr ptr, int length)
			: base (false)
		{
			this.length = length;
			SetHandle (ptr);
		}

		public Adw.ViewStackPageClass[] ToArray(int length)
		{
			return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");
		}

		/// <summary>
		/// Reads length packed structs starting at the handle, duplicating each one through an
		/// unowned handle's Copy so every result element owns its memory independently of this
		/// block.
		/// </summary>
		public Adw.ViewStackPageClass[]? ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;

			var result = new Adw.ViewStackPageClass[length];
			var structSize = Marshal.SizeOf<ViewStackPageClassData>();
			var ptr = handle;
			for(int i = 0; i < length; i++)
			{
				/* We copy the data here to avoid use-after-free, because the
				 * elements of the array are wrapper classes around the pointers
				 * in the array. This is not optimal, but a safe way to avoid the
				 * possibility that the array we get isn't array that we release
				 * before accessing the data.
				 */
				ViewStackPageClassOwnedHandle boxed_res = new ViewStackPageClassUnownedHandle(ptr).Copy();
				result[i] = new Adw.ViewStackPageClass(boxed_res);
				// Steps by the marshalled struct size; element i is read at handle plus i times
				// that size.
				ptr += structSize;
			}

			return result;
		}

		protected override bool ReleaseHandle()
		{
			// Not called in normal use, because the handle is constructed with ownsHandle false.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class ViewStackPageClassArrayOwnedHandle : ViewStackPageClassArrayHandle
	{
		private ViewStackPageClassArrayOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Packs each wrapper's struct into one AllocHGlobal block of data.Length times the struct
		/// size, copying in array order.
		/// </summary>
		public static ViewStackPageClassArrayOwnedHandle Create(Adw.ViewStackPageClass[] data)
		{
			int structSize = Marshal.SizeOf<ViewStackPageClassData>();
			IntPtr ptr = Marshal.AllocHGlobal(data.Length * structSize);
			IntPtr currentPtr = ptr;
			for (int i = 0; i < data.Length; i++)
			{
				ViewStackPageClassData value = Marshal.PtrToStructure<ViewStackPageClassData>(data[i].Handle.DangerousGetHandle());
				Marshal.StructureToPtr(value, currentPtr, false);
				currentPtr += structSize;
			}
			return new ViewStackPageClassArrayOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			// Freed with FreeHGlobal to match the allocation in Create.
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}

	/// <summary>
	/// Object handle for a single view stack page.
	/// </summary>
	public class ViewStackPageHandle : GObject.Internal.ObjectHandle
	{
		public ViewStackPageHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		/// <summary>
		/// Creates a new page through GObject.Internal.Object.NewWithProperties, pairing construct
		/// names and values by position.
		/// </summary>
		public static ViewStackPageHandle Create(ConstructArgument[] constructArguments)
		{
			var handle = GObject.Internal.Object.NewWithProperties((GObject.Type)ViewStackPage.GetGType(),
				(uint)constructArguments.Length,
				GLib.Internal.Utf8StringArraySizedOwnedHandle.Create(constructArguments.Select(x => x.Name).ToArray()),
				GObject.Internal.ValueArray2OwnedHandle.Create(constructArguments.Select(x => x.Value).ToArray()));
			// Unlike ViewStackHandle.Create, this passes true for ownsHandle, so the wrapper is
			// marked as owning the created page.
			return new ViewStackPageHandle(handle, true);
		}

	}

	/// <summary>
	/// Native entry points for the pages object of a view stack, including its selected page.
	/// </summary>
	public class ViewStackPages
	{
		[DllImport("Adw", EntryPoint = "adw_view_stack_pages_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// Carries a version attribute of 1.4, marking it as needing at least that native library
		/// version.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_pages_get_selected_page")]
		[Adw.VersionAttribute("1.4")]
		public static extern IntPtr GetSelectedPage(IntPtr self);

		/// <summary>
		/// Takes the page as a raw pointer; callers pass the page's handle address.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_stack_pages_set_selected_page")]
		[Adw.VersionAttribute("1.4")]
		public static extern void SetSelectedPage(IntPtr self, IntPtr page);

	}

	/// <summary>
	/// Empty managed marker for the pages class; its layout is ViewStackPagesClassData.
	/// </summary>
	public class ViewStackPagesClass
	{
	}

	/// <summary>
	/// Base for handles to one ViewStackPagesClassData struct, compared by address.
	/// </summary>
	public abstract class ViewStackPagesClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		protected ViewStackPagesClassHandle (bool ownsHandle)
			: base (IntPtr.Zero, ownsHandle)
		{
		}
		/// <summary>
		/// Throws on a closed or zero handle; otherwise returns a copy of the ParentClass field
		/// read from the native struct.
		/// </summary>
		public GObject.Internal.ObjectClassData GetParentClass()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			ViewStackPagesClassData data = Marshal.PtrToStructure<ViewStackPagesClassData>(handle);

			return data.ParentClass;
		}

		/// <summary>
		/// Address comparison, so an owned handle and an unowned handle over the same memory
		/// compare equal.
		/// </summary>
		public bool Equals (ViewStackPagesClassHandle other)
		{
			if (other is null)
				return false;

			if (ReferenceEquals (this, other))
				return true;

			return handle.Equals (other.handle);
		}

		public override bool Equals (object? o)
		{
			if (ReferenceEquals (this, o))
			  	return true;

			return Equals (o as ViewStackPagesClassHandle);
		}

		/// <summary>
		/// Consistent with Equals because both rely only on the address.
		/// </summary>
		public override int GetHashCode ()
		{
			return handle.GetHashCode ();
		}

	}

	public class ViewStackPagesClassUnownedHandle : ViewStackPagesClassHandle
	{
		static ViewStackPagesClassUnownedHandle nullHandle;
		public static ViewStackPagesClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ViewStackPagesClassUnownedHandle());

		internal ViewStackPagesClassUnownedHandle()
			: base (false)
		{
		}

		public ViewStackPagesClassUnownedHandle(IntPtr ptr)
			: base (false)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Shallow byte duplicate into GLib memory, returned as an owned handle that frees it.
		/// </summary>
		public ViewStackPagesClassOwnedHandle Copy()
		{
			var structSize = Marshal.SizeOf<ViewStackPagesClassData>();
			IntPtr data = GLib.Functions.Memdup2(handle, (nuint)structSize);
			return new ViewStackPagesClassOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class ViewStackPagesClassOwnedHandle : ViewStackPagesClassHandle
	{
		internal ViewStackPagesClassOwnedHandle()
			: base (true)
		{
		}

		public ViewStackPagesClassOwnedHandle(IntPtr ptr)
			: base (true)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Allocates one zero-valued struct through GLib and hands ownership to the new handle.
		/// </summary>
		public static ViewStackPagesClassOwnedHandle Create()
		{
			var structSize = Marshal.SizeOf<ViewStackPagesClassData>();
			IntPtr data = GLib.Functions.Malloc((nuint)structSize);
			Marshal.StructureToPtr(new ViewStackPagesClassData(), data, false);
			return new ViewStackPagesClassOwnedHandle(data);
		}

		/// <summary>
		/// Overwrites caller memory of at least the struct size with this struct's current
		/// contents.
		/// </summary>
		public void CopyTo(IntPtr ptr)
		{
			ViewStackPagesClassData value = Marshal.PtrToStructure<ViewStackPagesClassData>(handle);
			Marshal.StructureToPtr(value, ptr, false);
		}

		/// <summary>
		/// Independent byte copy wrapped in a handle that does not own it.
		/// </summary>
		public ViewStackPagesClassUnownedHandle UnownedCopy()
		{
			var structSize = Marshal.SizeOf<ViewStackPagesClassData>();
			IntPtr data = GLib.Functions.Memdup2(handle, (nuint)structSize);
			return new ViewStackPagesClassUnownedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			// Matches the GLib allocation used by Create and Copy.
			GLib.Functions.Free(handle);
			return true;
		}
	}

	/// <summary>
	/// Array base for ViewStackPagesClassData blocks, invalid only at a zero pointer.
	/// </summary>
	public abstract class ViewStackPagesClassArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		protected ViewStackPagesClassArrayHandle (bool ownsHandle)
			: base (IntPtr.Zero, ownsHandle)
		{
		}
	}

	public class ViewStackPagesClassArrayUnownedHandle : ViewStackPagesClassArrayHandle
	{
		static ViewStackPagesClassArrayUnownedHandle nullHandle;
		public static ViewStackPagesClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ViewStackPagesClassArrayUnownedHandle());
		int length;

		internal ViewStackPagesClassArrayUnownedHandle()
			: base (false)
		{
		}

		public ViewStackPagesClassArrayUnownedHandle(IntPtr ptr, int length)
			: base (false)
		{
			this.length = length;
			SetHandle (ptr);
		}

		public Adw.ViewStackPagesClass[] ToArray(int length)
		{
			return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");
		}

		/// <summary>
		/// Returns null for an invalid handle; otherwise copies each of length elements into its
		/// own owned handle before wrapping it.
		/// </summary>
		public Adw.ViewStackPagesClass[]? ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;

			var result = new Adw.ViewStackPagesClass[length];
			var structSize = Marshal.SizeOf<ViewStackPagesClassData>();
			var ptr = handle;
			for(int i = 0; i < length; i++)
			{
				/* We copy the data here to avoid use-after-free, because the
				 * elements of the array are wrapper classes around the pointers
				 * in the array. This is not optimal, but a safe way to avoid the
				 * possibility that the array we get isn't array that we release
				 * before accessing the data.
				 */
				ViewStackPagesClassOwnedHandle boxed_res = new ViewStackPagesClassUnownedHandle(ptr).Copy();
				result[i] = new Adw.ViewStackPagesClass(boxed_res);
				// Element i sits at handle plus i times the marshalled struct size.
				ptr += structSize;
			}

			return result;
		}

		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	public class ViewStackPagesClassArrayOwnedHandle : ViewStackPagesClassArrayHandle
	{
		private ViewStackPagesClassArrayOwnedHandle(IntPtr ptr) : base(true)
		{
			SetHandle(ptr);
		}

		/// <summary>
		/// Copies every wrapper's struct into consecutive slots of one AllocHGlobal block, in array
		/// order.
		/// </summary>
		public static ViewStackPagesClassArrayOwnedHandle Create(Adw.ViewStackPagesClass[] data)
		{
			int structSize = Marshal.SizeOf<ViewStackPagesClassData>();
			IntPtr ptr = Marshal.AllocHGlobal(data.Length * structSize);
			IntPtr currentPtr = ptr;
			for (int i = 0; i < data.Length; i++)
			{
				ViewStackPagesClassData value = Marshal.PtrToStructure<ViewStackPagesClassData>(data[i].Handle.DangerousGetHandle());
				Marshal.StructureToPtr(value, currentPtr, false);
				currentPtr += structSize;
			}
			return new ViewStackPagesClassArrayOwnedHandle(ptr);
		}

		protected override bool ReleaseHandle()
		{
			// FreeHGlobal pairs with the AllocHGlobal in Create.
			Marshal.FreeHGlobal(handle);
			return true;
		}
	}

	/// <summary>
	/// Object handle for the pages object of a view stack.
	/// </summary>
	public class ViewStackPagesHandle : GObject.Internal.ObjectHandle
	{
		public ViewStackPagesHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }

		public static ViewStackPagesHandle Create(ConstructArgument[] constructArguments)
		{
			var handle = GObject.Internal.Object.NewWithProperties((GObject.Type)ViewStackPages.GetGType(),
				(uint)constructArguments.Length,
				GLib.Internal.Utf8StringArraySizedOwnedHandle.Create(constructArguments.Select(x => x.Name).ToArray()),
				GObject.Internal.ValueArray2OwnedHandle.Create(constructArguments.Select(x => x.Value).ToArray()));
			// The created object is wrapped with ownsHandle true.
			return new ViewStackPagesHandle(handle, true);
		}

	}

	/// <summary>
	/// Native entry points for the view switcher widget, which reads its pages from a view stack.
	/// </summary>
	public class ViewSwitcher
	{
		[DllImport("Adw", EntryPoint = "adw_view_switcher_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// The policy enum crosses the boundary as its underlying integer value.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_switcher_get_policy")]
		public static extern ViewSwitcherPolicy GetPolicy(IntPtr self);

		/// <summary>
		/// Returns the linked stack as a raw pointer, which callers wrap themselves.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_switcher_get_stack")]
		public static extern IntPtr GetStack(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_switcher_set_policy")]
		public static extern void SetPolicy(IntPtr self, ViewSwitcherPolicy policy);

		[DllImport("Adw", EntryPoint = "adw_view_switcher_set_stack")]
		public static extern void SetStack(IntPtr self, IntPtr stack);

		/// <summary>
		/// Returns a raw pointer to a new switcher widget; wrapping it and deciding ownership is
		/// left to the caller.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_switcher_new")]
		public static extern IntPtr New();

	}

	/// <summary>
	/// Native entry points for the view switcher bar widget.
	/// </summary>
	public class ViewSwitcherBar
	{
		[DllImport("Adw", EntryPoint = "adw_view_switcher_bar_get_type")]
		public static extern nuint GetGType();

		/// <summary>
		/// The reveal flag is returned as a 4-byte integer and converted to bool.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_switcher_bar_get_reveal")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool GetReveal(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_switcher_bar_get_stack")]
		public static extern IntPtr GetStack(IntPtr self);

		[DllImport("Adw", EntryPoint = "adw_view_switcher_bar_set_reveal")]
		public static extern void SetReveal(IntPtr self, [MarshalAs(UnmanagedType.Bool)] bool reveal);

		/// <summary>
		/// Links the bar to a stack given as a raw pointer.
		/// </summary>
		[DllImport("Adw", EntryPoint = "adw_view_switcher_bar_set_stack")]
		public static extern void SetStack(IntPtr self, IntPtr stack);

		[DllImport("Adw", EntryPoint = "adw_view_switcher_bar_new")]
		public static extern IntPtr New();

	}

	/// <summary>
	/// Empty managed marker for the switcher bar class; its layout is ViewSwitcherBarClassData.
	/// </summary>
	public class ViewSwitcherBarClass
	{
	}

	/// <summary>
	/// Base for handles to one ViewSwitcherBarClassData struct, compared by address.
	/// </summary>
	public abstract class ViewSwitcherBarClassHandle : SafeHandle
	{
		public sealed override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		protected ViewSwitcherBarClassHandle (bool ownsHandle)
			: base (IntPtr.Zero, ownsHandle)
		{
		}
		/// <summary>
		/// Here the parent is the widget class structure rather than the object class; a closed or
		/// zero handle throws before any memory is read.
		/// </summary>
		public Gtk.Internal.WidgetClassData GetParentClass()
		{
			if (IsClosed || IsInvalid)
				throw new InvalidOperationException("Handle is closed or invalid");
			ViewSwitcherBarClassData data = Marshal.PtrToStructure<ViewSwitcherBarClassData>(handle);

			return data.ParentClass;
		}

		/// <summary>
		/// Equal when both handles wrap the same address.
		/// </summary>
		public bool Equals (ViewSwitcherBarClassHandle other)
		{
			if (other is null)
				return false;

			if (ReferenceEquals (this, other))
				return true;

			return handle.Equals (other.handle);
		}

		public override bool Equals (object? o)
		{
			if (ReferenceEquals (this, o))
			  	return true;

			return Equals (o as ViewSwitcherBarClassHandle);
		}

		public override int GetHashCode ()
		{
			return handle.GetHashCode ();
		}

	}

	public class ViewSwitcherBarClassUnownedHandle : ViewSwitcherBarClassHandle
	{
		static ViewSwitcherBarClassUnownedHandle nullHandle;
		/// <summary>
		/// Zero-pointer instance created once and reused on later accesses.
		/// </summary>
		public static ViewSwitcherBarClassUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ViewSwitcherBarClassUnownedHandle());

		internal ViewSwitcherBarClassUnownedHandle()
			: base (false)
		{
		}

		public ViewSwitcherBarClassUnownedHandle(IntPtr ptr)
			: base (false)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Shallow GLib duplicate of the struct, owned and later freed by the returned handle.
		/// </summary>
		public ViewSwitcherBarClassOwnedHandle Copy()
		{
			var structSize = Marshal.SizeOf<ViewSwitcherBarClassData>();
			IntPtr data = GLib.Functions.Memdup2(handle, (nuint)structSize);
			return new ViewSwitcherBarClassOwnedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			// Not called in normal use, since ownsHandle is false.
			throw new Exception("UnownedHandle must not be freed");
		}
	}

	/// <summary>
	/// Owns one GLib-allocated switcher bar class struct.
	/// </summary>
	public class ViewSwitcherBarClassOwnedHandle : ViewSwitcherBarClassHandle
	{
		internal ViewSwitcherBarClassOwnedHandle()
			: base (true)
		{
		}

		public ViewSwitcherBarClassOwnedHandle(IntPtr ptr)
			: base (true)
		{
			SetHandle (ptr);
		}

		/// <summary>
		/// Allocates with GLib and writes a default struct, leaving every field at its zero value.
		/// </summary>
		public static ViewSwitcherBarClassOwnedHandle Create()
		{
			var structSize = Marshal.SizeOf<ViewSwitcherBarClassData>();
			IntPtr data = GLib.Functions.Malloc((nuint)structSize);
			Marshal.StructureToPtr(new ViewSwitcherBarClassData(), data, false);
			return new ViewSwitcherBarClassOwnedHandle(data);
		}

		/// <summary>
		/// Copies the struct into caller memory that must fit the marshalled size.
		/// </summary>
		public void CopyTo(IntPtr ptr)
		{
			ViewSwitcherBarClassData value = Marshal.PtrToStructure<ViewSwitcherBarClassData>(handle);
			Marshal.StructureToPtr(value, ptr, false);
		}

		/// <summary>
		/// The duplicate is wrapped as unowned, so it is separate from this handle's memory.
		/// </summary>
		public ViewSwitcherBarClassUnownedHandle UnownedCopy()
		{
			var structSize = Marshal.SizeOf<ViewSwitcherBarClassData>();
			IntPtr data = GLib.Functions.Memdup2(handle, (nuint)structSize);
			return new ViewSwitcherBarClassUnownedHandle(data);
		}

		protected override bool ReleaseHandle()
		{
			// GLib's free pairs with the GLib allocation used by Create and Copy.
			GLib.Functions.Free(handle);
			return true;
		}
	}

	/// <summary>
	/// Array base for ViewSwitcherBarClassData blocks; a zero pointer marks the handle invalid.
	/// </summary>
	public abstract class ViewSwitcherBarClassArrayHandle : SafeHandle
	{
		public sealed override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		protected ViewSwitcherBarClassArrayHandle (bool ownsHandle)
			: base (IntPtr.Zero, ownsHandle)
		{
		}
	}

	/// <summary>
	/// Reads arrays of switcher bar class structs without owning the block.
	/// </summary>
	public class ViewSwitcherBarClassArrayUnownedHandle : ViewSwitcherBarClassArrayHandle
	{
		static ViewSwitcherBarClassArrayUnownedHandle nullHandle;
		public static ViewSwitcherBarClassArrayUnownedHandle NullHandle => nullHandle ?? (nullHandle = new ViewSwitcherBarClassArrayUnownedHandle());
		int length;

		internal ViewSwitcherBarClassArrayUnownedHandle()
			: base (false)
		{
		}

		public ViewSwitcherBarClassArrayUnownedHandle(IntPtr ptr, int length)
			: base (false)
		{
			this.length = length;
			SetHandle (ptr);
		}

		public Adw.ViewSwitcherBarClass[] ToArray(int length)
		{
			return ToNullableArray(length) ?? throw new InvalidOperationException("Handle is invalid");
		}

		/// <summary>
		/// Null for an invalid handle; otherwise each of length elements is duplicated into its own
		/// owned handle before wrapping.
		/// </summary>
		public Adw.ViewSwitcherBarClass[]? ToNullableArray(int length)
		{
			if (IsInvalid)
				return null;

			var result = new Adw.ViewSwitcherBarClass[length];
			var structSize = Marshal.SizeOf<ViewSwitcherBarClassData>();
			var ptr = handle;
			// The length comes from the caller and is not checked against the native block;
			// element i is read at handle plus i times the struct size.
			for(int i = 0; i < length; i++)
			{
				/* We copy the data here to avoid use-after-free, because the
				 * elements of the array are wrapper classes around the pointers
				 * in the array. This is not optimal, but a safe way to avoid the
				 * possibility that the array we get isn't array that we release
				 * before accessing the data.
				 */
				ViewSwitcherBarClassOwnedHandle boxed_res = new ViewSwitcherBarClassUnownedHandle(ptr).Copy();
				result[i] = new Adw.ViewSwitcherBarClass(boxed_res);
				ptr += structSize;
			}

			return result;
		}

		/// <summary>
		/// Not called in normal use, because the handle is created with ownsHandle false.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			throw new Exception("UnownedHandle must not be freed");
		}
	}
}
