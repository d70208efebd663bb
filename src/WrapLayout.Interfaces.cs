namespace Adw
{
	/// <summary>
	/// Managed wrapper for the native wrap layout; every getter and setter forwards to the native
	/// object through the raw pointer of the handle named in its HandleAttribute.
	/// </summary>
	public partial class WrapLayout :
		global::Gtk.LayoutManager,
		global::Gtk.Orientable,
		global::GObject.GTypeProvider,
		global::GObject.InstanceFactory
	{
	}

	/// <summary>
	/// Wraps an owned handle to the class structure; equality and hashing follow the handle, not
	/// this wrapper instance.
	/// </summary>
	public sealed partial class WrapLayoutClass
	{
	}
}
