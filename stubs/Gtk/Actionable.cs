// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// GtkActionable: a widget that activates an action.
	/// </summary>
	public interface Actionable {
		/// <summary>
		/// Only the action-name property is defined here, while GtkActionable also has an
		/// action-target property, which this stub gives no definition.
		/// </summary>
		public static readonly GObject.Property<string?, Actionable> ActionNamePropertyDefinition = new("action-name", "ActionName");

		string? GetActionName();
		GLib.Variant? GetActionTargetValue();
		void SetActionName(string? actionName);
		void SetActionTargetValue(GLib.Variant? targetValue);
		void SetDetailedActionName(string detailedActionName);
	}

	/// <summary>
	/// GtkOrientable.
	/// </summary>
	public interface Orientable {
		Orientation Orientation { get; set; }
	}

	public enum Orientation {
		Horizontal = 0,
		Vertical = 1
	}
}

namespace Gtk.Internal {
	public static class Actionable {
		private const string Lib = "libgtk-4.so.1";

		[DllImport(Lib, EntryPoint = "gtk_actionable_get_action_name")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetActionName(IntPtr self);

		[DllImport(Lib, EntryPoint = "gtk_actionable_get_action_target_value")]
		public static extern GLib.Internal.VariantUnownedHandle GetActionTargetValue(IntPtr self);

		[DllImport(Lib, EntryPoint = "gtk_actionable_set_action_name")]
		public static extern void SetActionName(IntPtr self, GLib.Internal.NullableUtf8StringHandle actionName);

		[DllImport(Lib, EntryPoint = "gtk_actionable_set_action_target_value")]
		public static extern void SetActionTargetValue(IntPtr self, GLib.Internal.VariantHandle targetValue);

		[DllImport(Lib, EntryPoint = "gtk_actionable_set_detailed_action_name")]
		public static extern void SetDetailedActionName(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle detailedActionName);
	}

	public static class Orientable {
		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_orientable_get_orientation")]
		public static extern Orientation GetOrientation(IntPtr self);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_orientable_set_orientation")]
		public static extern void SetOrientation(IntPtr self, Orientation orientation);
	}
}
