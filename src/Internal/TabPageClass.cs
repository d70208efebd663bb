/*
 * Manages native TabPageClassData structs through SafeHandles whose parent part is the base object
 * class struct. Unowned handles wrap memory held elsewhere and only read or duplicate it, while
 * owned handles free their buffer with GLib Free. Array handles walk or build blocks of
 * back-to-back structs and copy each element. The TabPageClass class itself is empty.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  public class TabPageClass {
  }

  public abstract class TabPageClassHandle : SafeHandle {
    public sealed override bool IsInvalid => handle == IntPtr.Zero;

    protected TabPageClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
    {}

    /// <summary>
    /// The whole struct is marshalled out just to read its parent field; a closed or zero handle
    /// throws before any read.
    /// </summary>
    public GObject.Internal.ObjectClassData GetParentClass ()
    {
      if (IsClosed || IsInvalid)
        throw new System.InvalidOperationException ("Handle is closed or invalid");
      var internalStruct = Marshal.PtrToStructure<TabPageClassData>(handle);
      return internalStruct.ParentClass;
    }

    public bool Equals (TabPageClassHandle other)
    {
      if (other is null)
        return false;
      if (ReferenceEquals (this, other))
        return true;
      // Two distinct handle objects over one pointer compare equal, even when one owns it and the
      // other does not.
      return handle.Equals (other.handle);
    }

    public override bool Equals (object obj)
    {
      if (ReferenceEquals (this, obj))
        return true;
      return obj is TabPageClassHandle other && Equals (other);
    }

    public override int GetHashCode () => handle.GetHashCode ();
  }

  public class TabPageClassUnownedHandle : TabPageClassHandle {
    static TabPageClassUnownedHandle nullHandle = null;
    public static TabPageClassUnownedHandle NullHandle { get {
      // A shared instance built on first use around a zero pointer; it is invalid, so
      // GetParentClass on it throws.
      return nullHandle ?? (nullHandle = new TabPageClassUnownedHandle ());
    } }

    internal TabPageClassUnownedHandle () : base (false)
    {}
    public TabPageClassUnownedHandle (IntPtr ptr) : base (false) { SetHandle (ptr); }

    public TabPageClassOwnedHandle Copy ()
    {
      var size = Marshal.SizeOf<TabPageClassData>();
      // Duplicates exactly one struct's bytes; the new owned handle frees the duplicate and never
      // the original.
      return new TabPageClassOwnedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr) size));
    }

    protected override bool ReleaseHandle ()
    {
      // SafeHandle disposal does not reach this, because the base was told it does not own the
      // pointer.
      throw new Exception ("UnownedHandle must not be freed");
    }
  }

  public class TabPageClassOwnedHandle : TabPageClassHandle {
    internal TabPageClassOwnedHandle () : base (true)
    {}
    public TabPageClassOwnedHandle (IntPtr ptr) : base (true) { SetHandle (ptr); }

    public static TabPageClassOwnedHandle Create ()
    {
      var ptr = GLib.Functions.Malloc ((UIntPtr) Marshal.SizeOf<TabPageClassData>());
      // Default field values are written into the new block so that no uninitialised bytes are
      // later read as the struct.
      Marshal.StructureToPtr (new TabPageClassData (), ptr, false);
      return new TabPageClassOwnedHandle (ptr);
    }

    public void CopyTo (IntPtr ptr)
    {
      // The struct is read and written to ptr, which needs Marshal.SizeOf bytes of room; its
      // earlier contents are not released.
      Marshal.StructureToPtr (Marshal.PtrToStructure<TabPageClassData>(handle), ptr, false);
    }

    public TabPageClassUnownedHandle UnownedCopy ()
    {
      var size = Marshal.SizeOf<TabPageClassData>();
      return new TabPageClassUnownedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr) size));
    }

    protected override bool ReleaseHandle ()
    {
      GLib.Functions.Free (handle);
      return true;
    }
  }
  public abstract class TabPageClassArrayHandle : SafeHandle {
    public sealed override bool IsInvalid => handle == IntPtr.Zero;

    protected TabPageClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
    {}
  }

  public class TabPageClassArrayUnownedHandle : TabPageClassArrayHandle {
    static TabPageClassArrayUnownedHandle nullHandle = null;
    public static TabPageClassArrayUnownedHandle NullHandle { get {
      return nullHandle ?? (nullHandle = new TabPageClassArrayUnownedHandle ());
    } }
    private int length;

    internal TabPageClassArrayUnownedHandle () : base (false)
    {}
    public TabPageClassArrayUnownedHandle (IntPtr ptr, int length) : base (false) { this.length = length; SetHandle (ptr); }

    public Adw.TabPageClass[] ToArray (int length) => ToNullableArray (length) ?? throw new InvalidOperationException ("Handle is invalid");

    public Adw.TabPageClass[] ToNullableArray (int length)
    {
      // A zero block yields null rather than an empty array, so callers can tell a missing array
      // from one with no elements.
      if (IsInvalid)
        return null;

      var result = new Adw.TabPageClass[length];
      var current = handle;
      for (int i = 0; i < length; i++) {
        // Each element gets its own Memdup2 copy behind an owned handle, so freeing the source
        // block later does not affect the results.
        var ptr = new TabPageClassUnownedHandle (current).Copy ();
        result[i] = new Adw.TabPageClass (ptr);
        // With a struct size of S, element i is read at handle + i*S.
        current += Marshal.SizeOf<TabPageClassData>();
      }
      return result;
    }

    protected override bool ReleaseHandle ()
    {
      throw new Exception ("UnownedHandle must not be freed");
    }
  }

  public class TabPageClassArrayOwnedHandle : TabPageClassArrayHandle {

    private TabPageClassArrayOwnedHandle (IntPtr ptr) : base (true) { SetHandle (ptr); }

    public unsafe static TabPageClassArrayOwnedHandle Create (Adw.TabPageClass[] data)
    {
      int size = Marshal.SizeOf<TabPageClassData>();
      // For an empty input GLib allocates nothing and returns null, which leaves an invalid handle
      // that is never released.
      var dest = (TabPageClassData *)GLib.Functions.MallocN((UIntPtr) data.Length, (UIntPtr) size);
      var ptr = dest;

      for (int i = 0; i < data.Length; i++){
        // The element's raw pointer is read directly, so each element and its handle must be live
        // during the copy; a null element throws.
        var src = (TabPageClassData *)data[i].Handle.DangerousGetHandle();
        Buffer.MemoryCopy (src, ptr, size, size);
        ptr++;
      }

      return new TabPageClassArrayOwnedHandle ((IntPtr)dest);
    }

    protected override bool ReleaseHandle ()
    {
      GLib.Functions.Free (handle);
      return true;
    }
  }
}
