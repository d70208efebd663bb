// Stand-in for the managed Gtk binding layer, written from what src/, the example and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// Empty in this stub, though GTK's GtkBuildable has its own calls, such as
	/// gtk_buildable_get_buildable_id.
	/// </summary>
	public interface Buildable { }

	public interface ConstraintTarget { }

	/// <summary>
	/// A GtkWidget. Wrappers of widgets hold a toggle reference.
	/// </summary>
	public class Widget : GObject.Object, Accessible, Buildable, ConstraintTarget, GObject.GTypeProvider, GObject.InstanceFactory {
		/// <summary>
		/// Only a few of GtkWidget's calls are bound in this stub: children, siblings, parent,
		/// activation and the layout manager. GTK has many more, such as gtk_widget_set_visible and
		/// gtk_widget_queue_draw, and none of them has a method here.
		/// </summary>
		public Widget(Internal.WidgetHandle handle) : base(handle) { }

		protected Widget(GObject.CreationData data) : base(data) { }

		public static new GObject.Type GetGType() => Internal.Widget.GetGType();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) {
			var widget = new Widget(new Internal.WidgetHandle(handle));
			GObject.Internal.InstanceCache.AddToggleRef(widget);
			return widget;
		}

		public Widget? GetFirstChild() =>
			GObject.Internal.InstanceWrapper.WrapNullableHandle<Widget>(Internal.Widget.GetFirstChild(Handle.DangerousGetHandle()), false);

		public Widget? GetNextSibling() =>
			GObject.Internal.InstanceWrapper.WrapNullableHandle<Widget>(Internal.Widget.GetNextSibling(Handle.DangerousGetHandle()), false);

		public Widget? GetParent() =>
			GObject.Internal.InstanceWrapper.WrapNullableHandle<Widget>(Internal.Widget.GetParent(Handle.DangerousGetHandle()), false);

		public bool Activate() => Internal.Widget.Activate(Handle.DangerousGetHandle());

		public LayoutManager? GetLayoutManager() =>
			GObject.Internal.InstanceWrapper.WrapNullableHandle<LayoutManager>(Internal.Widget.GetLayoutManager(Handle.DangerousGetHandle()), false);

		/// <summary>
		/// The native call keeps the reference it is given, so one is added for the widget.
		/// </summary>
		public void SetLayoutManager(LayoutManager? layoutManager) =>
			Internal.Widget.SetLayoutManager(Handle.DangerousGetHandle(), layoutManager is null ? IntPtr.Zero : GObject.Internal.Object.Ref(layoutManager.Handle.DangerousGetHandle()));
	}
}

namespace Gtk.Internal {
	public class WidgetHandle : GObject.Internal.ObjectHandle {
		public WidgetHandle(IntPtr handle) : base(handle) { }

		public WidgetHandle(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) { }
	}

	public static class Widget {
		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_get_type")]
		public static extern nuint GetGType();

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_get_first_child")]
		public static extern IntPtr GetFirstChild(IntPtr widget);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_get_next_sibling")]
		public static extern IntPtr GetNextSibling(IntPtr widget);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_get_parent")]
		public static extern IntPtr GetParent(IntPtr widget);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_activate")]
		public static extern bool Activate(IntPtr widget);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_get_layout_manager")]
		public static extern IntPtr GetLayoutManager(IntPtr widget);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_set_layout_manager")]
		public static extern void SetLayoutManager(IntPtr widget, IntPtr layoutManager);
	}

	/// <summary>
	/// GtkWidgetClass, kept opaque at its native size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 408)]
	public struct WidgetClassData {
		public GObject.Internal.ObjectClassData ParentClass;
	}
}
