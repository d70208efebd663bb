// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// GtkAccessible, implemented by every widget.
	/// </summary>
	public interface Accessible {
		/// <summary>
		/// The stub interface declares only the accessible-role property, while GTK's GtkAccessible
		/// interface also has methods such as announce, get_accessible_role and
		/// update_platform_state; here those are reachable only as the raw imports in
		/// Gtk.Internal.Accessible.
		/// </summary>
		public static readonly GObject.Property<AccessibleRole, Accessible> AccessibleRolePropertyDefinition = new("accessible-role", "AccessibleRole");
	}

	/// <summary>
	/// The wrapper of an accessible whose class has no wrapper of its own.
	/// </summary>
	public class AccessibleHelper : GObject.Object, Accessible, GObject.InstanceFactory {
		/// <summary>
		/// Wraps the handle and adds nothing else, because the stub interface asks for no methods.
		/// </summary>
		public AccessibleHelper(GObject.Internal.ObjectHandle handle) : base(handle) { }

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new AccessibleHelper(new GObject.Internal.ObjectHandle(handle, owned));
	}

	/// <summary>
	/// A GtkATContext.
	/// </summary>
	public class ATContext : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory {
		public ATContext(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_at_context_get_type")]
		private static extern nuint GetGTypeNative();

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new ATContext(new GObject.Internal.ObjectHandle(handle, owned));
	}

	public enum AccessibleAnnouncementPriority {
		Low = 0,
		Medium = 1,
		High = 2
	}

	public enum AccessiblePlatformState {
		Focusable = 0,
		Focused = 1,
		Active = 2
	}

	public enum AccessibleProperty {
		Autocomplete = 0,
		Description = 1,
		HasPopup = 2,
		KeyShortcuts = 3,
		Label = 4,
		Level = 5,
		Modal = 6,
		MultiLine = 7,
		MultiSelectable = 8,
		Orientation = 9,
		Placeholder = 10,
		ReadOnly = 11,
		Required = 12,
		RoleDescription = 13,
		Sort = 14,
		ValueMax = 15,
		ValueMin = 16,
		ValueNow = 17,
		ValueText = 18,
		HelpText = 19
	}

	public enum AccessibleRelation {
		ActiveDescendant = 0,
		ColCount = 1,
		ColIndex = 2,
		ColIndexText = 3,
		ColSpan = 4,
		Controls = 5,
		DescribedBy = 6,
		Details = 7,
		ErrorMessage = 8,
		FlowTo = 9,
		LabelledBy = 10,
		Owns = 11,
		PosInSet = 12,
		RowCount = 13,
		RowIndex = 14,
		RowIndexText = 15,
		RowSpan = 16,
		SetSize = 17,
		LabelFor = 18,
		DescriptionFor = 19,
		ControlledBy = 20,
		DetailsFor = 21,
		ErrorMessageFor = 22,
		FlowFrom = 23
	}

	public enum AccessibleRole {
		Alert = 0,
		AlertDialog = 1,
		Banner = 2,
		Button = 3,
		Caption = 4,
		Cell = 5,
		Checkbox = 6,
		ColumnHeader = 7,
		ComboBox = 8,
		Command = 9,
		Composite = 10,
		Dialog = 11,
		Document = 12,
		Feed = 13,
		Form = 14,
		Generic = 15,
		Grid = 16,
		GridCell = 17,
		Group = 18,
		Heading = 19,
		Img = 20,
		Input = 21,
		Label = 22,
		Landmark = 23,
		Legend = 24,
		Link = 25,
		List = 26,
		ListBox = 27,
		ListItem = 28,
		Log = 29,
		Main = 30,
		Marquee = 31,
		Math = 32,
		Meter = 33,
		Menu = 34,
		MenuBar = 35,
		MenuItem = 36,
		MenuItemCheckbox = 37,
		MenuItemRadio = 38,
		Navigation = 39,
		None = 40,
		Note = 41,
		Option = 42,
		Presentation = 43,
		ProgressBar = 44,
		Radio = 45,
		RadioGroup = 46,
		Range = 47,
		Region = 48,
		Row = 49,
		RowGroup = 50,
		RowHeader = 51,
		Scrollbar = 52,
		Search = 53,
		SearchBox = 54,
		Section = 55,
		SectionHead = 56,
		Select = 57,
		Separator = 58,
		Slider = 59,
		SpinButton = 60,
		Status = 61,
		Structure = 62,
		Switch = 63,
		Tab = 64,
		Table = 65,
		TabList = 66,
		TabPanel = 67,
		TextBox = 68,
		Time = 69,
		Timer = 70,
		Toolbar = 71,
		Tooltip = 72,
		Tree = 73,
		TreeGrid = 74,
		TreeItem = 75,
		Widget = 76,
		Window = 77,
		ToggleButton = 78,
		Application = 79,
		Paragraph = 80,
		BlockQuote = 81,
		Article = 82,
		Comment = 83,
		Terminal = 84
	}

	public enum AccessibleState {
		Busy = 0,
		Checked = 1,
		Disabled = 2,
		Expanded = 3,
		Hidden = 4,
		Invalid = 5,
		Pressed = 6,
		Selected = 7,
		Visited = 8
	}

}

namespace Gtk.Internal {
	public static class Accessible {
		private const string Lib = "libgtk-4.so.1";

		[DllImport(Lib, EntryPoint = "gtk_accessible_announce")]
		public static extern void Announce(IntPtr self, GLib.Internal.NonNullableUtf8StringHandle message, AccessibleAnnouncementPriority priority);

		[DllImport(Lib, EntryPoint = "gtk_accessible_get_accessible_id")]
		public static extern GLib.Internal.NullableUtf8StringOwnedHandle GetAccessibleId(IntPtr self);

		/// <summary>
		/// Returns a full reference.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gtk_accessible_get_accessible_parent")]
		public static extern IntPtr GetAccessibleParent(IntPtr self);

		[DllImport(Lib, EntryPoint = "gtk_accessible_get_accessible_role")]
		public static extern AccessibleRole GetAccessibleRole(IntPtr self);

		/// <summary>
		/// Returns a full reference.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gtk_accessible_get_at_context")]
		public static extern IntPtr GetAtContext(IntPtr self);

		[DllImport(Lib, EntryPoint = "gtk_accessible_get_bounds")]
		public static extern bool GetBounds(IntPtr self, out int x, out int y, out int width, out int height);

		/// <summary>
		/// Returns a full reference.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gtk_accessible_get_first_accessible_child")]
		public static extern IntPtr GetFirstAccessibleChild(IntPtr self);

		/// <summary>
		/// Returns a full reference.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gtk_accessible_get_next_accessible_sibling")]
		public static extern IntPtr GetNextAccessibleSibling(IntPtr self);

		[DllImport(Lib, EntryPoint = "gtk_accessible_get_platform_state")]
		public static extern bool GetPlatformState(IntPtr self, AccessiblePlatformState state);

		[DllImport(Lib, EntryPoint = "gtk_accessible_reset_property")]
		public static extern void ResetProperty(IntPtr self, AccessibleProperty property);

		[DllImport(Lib, EntryPoint = "gtk_accessible_reset_relation")]
		public static extern void ResetRelation(IntPtr self, AccessibleRelation relation);

		[DllImport(Lib, EntryPoint = "gtk_accessible_reset_state")]
		public static extern void ResetState(IntPtr self, AccessibleState state);

		[DllImport(Lib, EntryPoint = "gtk_accessible_set_accessible_parent")]
		public static extern void SetAccessibleParent(IntPtr self, IntPtr parent, IntPtr nextSibling);

		[DllImport(Lib, EntryPoint = "gtk_accessible_update_next_accessible_sibling")]
		public static extern void UpdateNextAccessibleSibling(IntPtr self, IntPtr newSibling);

		[DllImport(Lib, EntryPoint = "gtk_accessible_update_platform_state")]
		public static extern void UpdatePlatformState(IntPtr self, AccessiblePlatformState state);
	}

	public static class Buildable {
		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_buildable_get_buildable_id")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetBuildableId(IntPtr self);
	}
}
