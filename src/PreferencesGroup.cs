using System;

namespace Adw {
	/// <summary>
	/// A group of preferences rows on a preferences page. The wrapper holds a toggle reference.
	/// </summary>
	public class PreferencesGroup : Gtk.Widget, GObject.GTypeProvider, GObject.InstanceFactory {
		protected internal PreferencesGroup(Gtk.Internal.WidgetHandle handle) : base(handle) { }

		public static new GObject.Type GetGType() => Internal.PreferencesGroup.GetGType();

		static object GObject.InstanceFactory.Create(IntPtr ptr, bool owned) {
			var instance = new PreferencesGroup(new Gtk.Internal.WidgetHandle(ptr));
			GObject.Internal.InstanceCache.AddToggleRef(instance);
			return instance;
		}
	}
}
