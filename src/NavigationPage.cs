using System;

namespace Adw {
	/// <summary>
	/// A page of a navigation view. Its wrapper holds a toggle reference, like the view's own.
	/// </summary>
	[GObject.HandleAttribute<Adw.Internal.NavigationPageHandle>]
	public class NavigationPage : Gtk.Widget, GObject.GTypeProvider, GObject.InstanceFactory {
		public NavigationPage(Adw.Internal.NavigationPageHandle handle) : base(handle) {
		}

		public static new GObject.Type GetGType() => Adw.Internal.NavigationPage.GetGType();

		static object GObject.InstanceFactory.Create(IntPtr ptr, bool ownsHandle) {
			var instance = new NavigationPage(new Adw.Internal.NavigationPageHandle(ptr));
			GObject.Internal.InstanceCache.AddToggleRef(instance);
			return instance;
		}
	}
}
