namespace Adw;

using Adw.Internal;
using GLib.Internal;
using GObject;
using GObject.Internal;

/// <summary>
/// A toast to present to the user.
/// 
/// It is suggested to show these inside a [class@ToastOverlay].
/// </summary>
public sealed partial class Toast : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory
{
    #region Constructors and Factory Methods

    private static Toast CreateIntern(nint handle, bool ownsHandle)
    {
        return new Toast(new ToastHandle(handle, ownsHandle));
    }
    #endregion
}
