using System;

namespace Adw {
	/// <summary>
	/// An adaptive sidebar. Sections only wrap and read it, so nothing else of it is bound.
	/// </summary>
	[GObject.HandleAttribute<Adw.Internal.SidebarHandle>]
	[Version("1.9")]
	public sealed class Sidebar : Gtk.Widget, GObject.GTypeProvider, GObject.InstanceFactory {
		public Sidebar(Adw.Internal.SidebarHandle handle) : base(handle) { }

		public static new GObject.Type GetGType() => Adw.Internal.Sidebar.GetGType();

		/// <summary>
		/// Adds a toggle reference and drops none, as the other widget wrappers do.
		/// </summary>
		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle) {
			var instance = new Sidebar(new Adw.Internal.SidebarHandle(handle));
			GObject.Internal.InstanceCache.AddToggleRef(instance);
			return instance;
		}
	}
}
