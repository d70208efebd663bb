/*
 * Wraps an existing native combo row pointer in a new ComboRow object.
 */
namespace Adw;


public partial class ComboRow : Adw.ActionRow, Gtk.Accessible, GObject.GTypeProvider, Gtk.Actionable, Gtk.Buildable, Gtk.ConstraintTarget, GObject.InstanceFactory {

    /// <summary>
    /// Hides the inherited CreateIntern; ownsHandle passes straight through to the handle.
    /// </summary>
    private static new Adw.ComboRow CreateIntern(nint handle, bool ownsHandle)
    {
        return new Adw.ComboRow(handle: new Adw.Internal.ComboRowHandle(handle, ownsHandle));
    }
}
