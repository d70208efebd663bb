using System;
using System.Runtime.InteropServices;

namespace Adw.Internal {
  /// <summary>
  /// Hands an Adw.SidebarSectionCreateItemFunc to native code that keeps it until it calls
  /// DestroyNotify. User data is zero, so both callbacks are bound to this instance, which keeps
  /// itself alive until then.
  /// </summary>
  public sealed class SidebarSectionCreateItemFuncNotifiedHandler {
    private readonly Adw.SidebarSectionCreateItemFunc managedCallback;
    private GCHandle self;

    public SidebarSectionCreateItemFunc NativeCallback { get; }
    public GLib.Internal.DestroyNotify DestroyNotify { get; }

    public SidebarSectionCreateItemFuncNotifiedHandler(Adw.SidebarSectionCreateItemFunc managedCallback) {
      this.managedCallback = managedCallback;
      NativeCallback = CreateItem;
      DestroyNotify = Destroy;
      self = GCHandle.Alloc(this);
    }

    /// <summary>
    /// The model item is borrowed. The returned item gets one more reference, which the native
    /// side takes over, while the wrapper keeps its own.
    /// </summary>
    private IntPtr CreateItem(IntPtr item, IntPtr userData) {
      var result = managedCallback(GObject.Internal.InstanceWrapper.WrapHandle<GObject.Object>(item, false));
      return GObject.Internal.Object.Ref(result.Handle.DangerousGetHandle());
    }

    private void Destroy(IntPtr userData) => self.Free();
  }
}
