// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;

namespace Gtk {
	/// <summary>
	/// GtkSelectionModel, a list model with a selection.
	/// </summary>
	public interface SelectionModel : Gio.ListModel { }

	/// <summary>
	/// The wrapper of a selection model whose class has no wrapper of its own.
	/// </summary>
	public class SelectionModelHelper : Gio.ListModelHelper, SelectionModel, GObject.InstanceFactory {
		public SelectionModelHelper(GObject.Internal.ObjectHandle handle) : base(handle) { }

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new SelectionModelHelper(new GObject.Internal.ObjectHandle(handle, owned));
	}
}
