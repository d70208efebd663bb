/*
 * Keeps native TabOverviewClassData structs behind SafeHandle types: owned handles free their
 * memory with GLib Free, and unowned handles only read or duplicate it. Copy and UnownedCopy move
 * between the two kinds by duplicating the bytes with Memdup2, so each handle frees only a buffer
 * it got from GLib. The array handles treat a pointer as a run of back-to-back structs; reading
 * one copies each element out, and building one packs copies of the elements in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  public abstract class TabOverviewClassHandle : SafeHandle {
    /// <summary>
    /// A zero pointer counts as invalid, so SafeHandle never calls ReleaseHandle for it and
    /// GetParentClass refuses it.
    /// </summary>
    public sealed override bool IsInvalid => handle == IntPtr.Zero;

    protected TabOverviewClassHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
    {}

    /// <summary>
    /// A copy of the widget-class part of the struct. Throws when the handle is closed or invalid.
    /// </summary>
    public Gtk.Internal.WidgetClassData GetParentClass ()
    {
      // The memory of a closed owned handle has already been freed, so reading through it is
      // refused along with a zero pointer.
      if (IsClosed || IsInvalid)
        throw new System.InvalidOperationException ("Handle is closed or invalid");
      return Marshal.PtrToStructure<TabOverviewClassData>(handle).ParentClass;
    }

    public bool Equals (TabOverviewClassHandle other)
    {
      if (other is null)
        return false;
      if (ReferenceEquals (this, other))
        return true;
      // Equality is by address only. An owned handle and an unowned handle over one pointer
      // compare equal, but a Copy does not equal its source, because Memdup2 returns a new
      // address.
      return handle.Equals (other.handle);
    }

    public override bool Equals (object obj)
    {
      if (ReferenceEquals (this, obj))
        return true;
      return obj is TabOverviewClassHandle other && Equals (other);
    }

    public override int GetHashCode () => handle.GetHashCode ();
  }

  public class TabOverviewClassUnownedHandle : TabOverviewClassHandle {
    static TabOverviewClassUnownedHandle nullHandle = null;
    public static TabOverviewClassUnownedHandle NullHandle { get {
      // The instance is built on first access and reused afterwards; its pointer stays zero, so it
      // reports itself invalid.
      return nullHandle ?? (nullHandle = new TabOverviewClassUnownedHandle ());
    } }

    internal TabOverviewClassUnownedHandle () : base (false)
    {}
    public TabOverviewClassUnownedHandle (IntPtr ptr) : base (false) { SetHandle (ptr); }

    public TabOverviewClassOwnedHandle Copy ()
    {
      var size = Marshal.SizeOf<TabOverviewClassData>();
      // Memdup2 copies Marshal.SizeOf bytes into a new GLib block, so the owned result frees only
      // that duplicate and the source stays with whoever holds it.
      return new TabOverviewClassOwnedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr) size));
    }

    protected override bool ReleaseHandle ()
    {
      // The base gets ownsHandle false, so SafeHandle does not call this on Dispose or
      // finalization; if it is reached anyway, it throws instead of freeing memory held elsewhere.
      throw new Exception ("UnownedHandle must not be freed");
    }
  }

  public class TabOverviewClassOwnedHandle : TabOverviewClassHandle {
    internal TabOverviewClassOwnedHandle () : base (true)
    {}
    public TabOverviewClassOwnedHandle (IntPtr ptr) : base (true) { SetHandle (ptr); }

    public static TabOverviewClassOwnedHandle Create ()
    {
      var ptr = GLib.Functions.Malloc ((UIntPtr) Marshal.SizeOf<TabOverviewClassData>());
      // fDeleteOld is false because the new Malloc block holds no earlier struct to release;
      // writing a default struct leaves no uninitialised bytes to be read as fields.
      Marshal.StructureToPtr (new TabOverviewClassData (), ptr, false);
      return new TabOverviewClassOwnedHandle (ptr);
    }

    public void CopyTo (IntPtr ptr)
    {
      // The struct is marshalled out and written to ptr without releasing what ptr held before;
      // ptr needs room for Marshal.SizeOf bytes.
      Marshal.StructureToPtr (Marshal.PtrToStructure<TabOverviewClassData>(handle), ptr, false);
    }

    public TabOverviewClassUnownedHandle UnownedCopy ()
    {
      var size = Marshal.SizeOf<TabOverviewClassData>();
      return new TabOverviewClassUnownedHandle (GLib.Functions.Memdup2 (handle, (UIntPtr) size));
    }

    protected override bool ReleaseHandle ()
    {
      GLib.Functions.Free (handle);
      return true;
    }
  }
  public abstract class TabOverviewClassArrayHandle : SafeHandle {
    public sealed override bool IsInvalid => handle == IntPtr.Zero;

    protected TabOverviewClassArrayHandle (bool ownsHandle) : base (IntPtr.Zero, ownsHandle)
    {}
  }

  public class TabOverviewClassArrayUnownedHandle : TabOverviewClassArrayHandle {
    static TabOverviewClassArrayUnownedHandle nullHandle = null;
    public static TabOverviewClassArrayUnownedHandle NullHandle { get {
      return nullHandle ?? (nullHandle = new TabOverviewClassArrayUnownedHandle ());
    } }
    private int length;

    internal TabOverviewClassArrayUnownedHandle () : base (false)
    {}
    public TabOverviewClassArrayUnownedHandle (IntPtr ptr, int length) : base (false) { this.length = length; SetHandle (ptr); }

    /// <summary>
    /// An invalid block gives null from ToNullableArray, and here that null becomes an exception.
    /// </summary>
    public Adw.TabOverviewClass[] ToArray (int length) => ToNullableArray (length) ?? throw new InvalidOperationException ("Handle is invalid");

    public Adw.TabOverviewClass[] ToNullableArray (int length)
    {
      if (IsInvalid)
        return null;

      // The elements sit back to back, so the cursor steps by the struct size: with a length of 3
      // and a size of S, it reads at handle, handle+S and handle+2S. A length of 0 gives an empty
      // array.
      var result = new Adw.TabOverviewClass[length];
      var current = handle;
      for (int i = 0; i < length; i++) {
        // Each element is duplicated before it is wrapped, so the results stay valid after the
        // source block is freed.
        var ptr = new TabOverviewClassUnownedHandle (current).Copy ();
        result[i] = new Adw.TabOverviewClass (ptr);
        current += Marshal.SizeOf<TabOverviewClassData>();
      }
      return result;
    }

    protected override bool ReleaseHandle ()
    {
      throw new Exception ("UnownedHandle must not be freed");
    }
  }

  public class TabOverviewClassArrayOwnedHandle : TabOverviewClassArrayHandle {

    private TabOverviewClassArrayOwnedHandle (IntPtr ptr) : base (true) { SetHandle (ptr); }

    public unsafe static TabOverviewClassArrayOwnedHandle Create (Adw.TabOverviewClass[] data)
    {
      int size = Marshal.SizeOf<TabOverviewClassData>();
      // MallocN allocates data.Length times size bytes in one block, and the loop fills it with
      // raw copies of the elements.
      var dest = (TabOverviewClassData *)GLib.Functions.MallocN((UIntPtr) data.Length, (UIntPtr) size);
      var ptr = dest;

      for (int i = 0; i < data.Length; i++){
        // The element's raw pointer is read directly, so every element must be non-null and its
        // handle open while the copy runs.
        var src = (TabOverviewClassData *)data[i].Handle.DangerousGetHandle();
        Buffer.MemoryCopy (src, ptr, size, size);
        // Typed pointer arithmetic moves one whole struct forward.
        ptr++;
      }

      return new TabOverviewClassArrayOwnedHandle ((IntPtr)dest);
    }

    protected override bool ReleaseHandle ()
    {
      GLib.Functions.Free (handle);
      return true;
    }
  }
}
