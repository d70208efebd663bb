/*
 * Holds native TabViewClassData structs behind SafeHandles whose parent part is the widget class
 * struct. Owned handles allocate with GLib Malloc or Memdup2 and free with GLib Free, while
 * unowned handles only wrap, read or duplicate a pointer. Array handles treat a pointer as
 * back-to-back structs of Marshal.SizeOf bytes, copying each element when reading and packing
 * copies when building. TabViewClass itself is empty.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  public class TabViewClass {
  }

  public abstract class TabViewClassHandle : SafeHandle {
    public sealed override bool IsInvalid => handle == IntPtr.Zero;

    protected TabViewClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
    {}

    public Gtk.Internal.WidgetClassData GetParentClass ()
    {
      // A closed owned handle has already freed its memory and a zero handle points nowhere, so
      // both throw before the read.
      if (IsClosed || IsInvalid)
        throw new System.InvalidOperationException ("Handle is closed or invalid");
      var internalStruct = Marshal.PtrToStructure<TabViewClassData>(handle);
      return internalStruct.ParentClass;
    }

    public bool Equals (TabViewClassHandle other)
    {
      if (other is null)
        return false;
      if (ReferenceEquals (this, other))
        return true;
      // Only addresses are compared, so the owned and unowned kinds can equal each other.
      return handle.Equals (other.handle);
    }

    public override bool Equals (object obj)
    {
      if (ReferenceEquals (this, obj))
        return true;
      return obj is TabViewClassHandle other && Equals (other);
    }

    public override int GetHashCode () => handle.GetHashCode ();
  }

  public class TabViewClassUnownedHandle : TabViewClassHandle {
    static TabViewClassUnownedHandle nullHandle = null;
    public static TabViewClassUnownedHandle NullHandle { get {
      // One shared invalid instance, allocated only when first requested.
      return nullHandle ?? (nullHandle = new TabViewClassUnownedHandle ());
    } }

    internal TabViewClassUnownedHandle () : base (false)
    {}
    public TabViewClassUnownedHandle (IntPtr ptr) : base (false) { SetHandle (ptr); }

    public TabViewClassOwnedHandle Copy ()
    {
      var size = Marshal.SizeOf<TabViewClassData>();
      // Disposing the owned result frees only the duplicate.
      return new TabViewClassOwnedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr) size));
    }

    protected override bool ReleaseHandle ()
    {
      throw new Exception ("UnownedHandle must not be freed");
    }
  }

  public class TabViewClassOwnedHandle : TabViewClassHandle {
    internal TabViewClassOwnedHandle () : base (true)
    {}
    public TabViewClassOwnedHandle (IntPtr ptr) : base (true) { SetHandle (ptr); }

    public static TabViewClassOwnedHandle Create ()
    {
      var ptr = GLib.Functions.Malloc ((UIntPtr) Marshal.SizeOf<TabViewClassData>());
      // Filling the Malloc block with a default struct keeps later reads from seeing garbage.
      Marshal.StructureToPtr (new TabViewClassData (), ptr, false);
      return new TabViewClassOwnedHandle (ptr);
    }

    public void CopyTo (IntPtr ptr)
    {
      // The handle must be open and nonzero, because the read goes straight to its pointer.
      Marshal.StructureToPtr (Marshal.PtrToStructure<TabViewClassData>(handle), ptr, false);
    }

    public TabViewClassUnownedHandle UnownedCopy ()
    {
      var size = Marshal.SizeOf<TabViewClassData>();
      return new TabViewClassUnownedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr) size));
    }

    protected override bool ReleaseHandle ()
    {
      GLib.Functions.Free (handle);
      return true;
    }
  }
  public abstract class TabViewClassArrayHandle : SafeHandle {
    public sealed override bool IsInvalid => handle == IntPtr.Zero;

    protected TabViewClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
    {}
  }

  public class TabViewClassArrayUnownedHandle : TabViewClassArrayHandle {
    static TabViewClassArrayUnownedHandle nullHandle = null;
    public static TabViewClassArrayUnownedHandle NullHandle { get {
      return nullHandle ?? (nullHandle = new TabViewClassArrayUnownedHandle ());
    } }
    private int length;

    internal TabViewClassArrayUnownedHandle () : base (false)
    {}
    public TabViewClassArrayUnownedHandle (IntPtr ptr, int length) : base (false) { this.length = length; SetHandle (ptr); }

    /// <summary>
    /// Turns ToNullableArray's null for an invalid block into an exception.
    /// </summary>
    public Adw.TabViewClass[] ToArray (int length) => ToNullableArray (length) ?? throw new InvalidOperationException ("Handle is invalid");

    public Adw.TabViewClass[] ToNullableArray (int length)
    {
      if (IsInvalid)
        return null;

      var result = new Adw.TabViewClass[length];
      var current = handle;
      for (int i = 0; i < length; i++) {
        // With a length of 2, structs are read at handle and at handle + SizeOf, and each is
        // Memdup2-copied into its own owned handle before the cursor steps.
        var ptr = new TabViewClassUnownedHandle (current).Copy ();
        result[i] = new Adw.TabViewClass (ptr);
        current += Marshal.SizeOf<TabViewClassData>();
      }
      return result;
    }

    protected override bool ReleaseHandle ()
    {
      throw new Exception ("UnownedHandle must not be freed");
    }
  }

  public class TabViewClassArrayOwnedHandle : TabViewClassArrayHandle {

    private TabViewClassArrayOwnedHandle (IntPtr ptr) : base (true) { SetHandle (ptr); }

    public unsafe static TabViewClassArrayOwnedHandle Create (Adw.TabViewClass[] data)
    {
      int size = Marshal.SizeOf<TabViewClassData>();
      var dest = (TabViewClassData *)GLib.Functions.MallocN((UIntPtr) data.Length, (UIntPtr) size);
      var ptr = dest;

      for (int i = 0; i < data.Length; i++){
        // The element's handle must stay open through the copy, because its raw pointer is read
        // directly.
        var src = (TabViewClassData *)data[i].Handle.DangerousGetHandle();
        Buffer.MemoryCopy (src, ptr, size, size);
        // The increment steps one struct forward in the destination block.
        ptr++;
      }

      return new TabViewClassArrayOwnedHandle ((IntPtr)dest);
    }

    protected override bool ReleaseHandle ()
    {
      GLib.Functions.Free (handle);
      return true;
    }
  }
}
