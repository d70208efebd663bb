// Stand-in for the managed Gtk binding layer, written from what src/ calls.
using System;
using System.Runtime.InteropServices;

namespace Gtk {
	/// <summary>
	/// GtkEditable: a widget whose text can be edited.
	/// </summary>
	public interface Editable {
		/// <summary>
		/// Only text and selection-bound are defined here, while GtkEditable also has properties
		/// such as cursor-position, editable, enable-undo, width-chars, max-width-chars and xalign.
		/// </summary>
		public static readonly GObject.Property<string?, Editable> Text_PropertyDefinition = new("text", "Text_");
		public static readonly GObject.Property<int, Editable> SelectionBoundPropertyDefinition = new("selection-bound", "SelectionBound");

		/// <summary>
		/// The stub interface declares only the alignment accessors, and EditableHelper forwards
		/// only these two; text, position, selection and width calls exist only as the raw imports
		/// in Gtk.Internal.Editable.
		/// </summary>
		float GetAlignment();
		void SetAlignment(float xalign);

		/// <summary>
		/// Empty in this stub, so handlers get no typed arguments, while GTK's delete-text signal
		/// passes the start and end positions of the removed range.
		/// </summary>
		public sealed class DeleteTextSignalArgs : GObject.SignalArgs { }

		/// <summary>
		/// Also empty here, while GTK's insert-text signal passes the new text, its length and an
		/// in-out insert position.
		/// </summary>
		public sealed class InsertTextSignalArgs : GObject.SignalArgs { }
	}

	/// <summary>
	/// The wrapper of an editable whose class has no wrapper of its own.
	/// </summary>
	public class EditableHelper : GObject.Object, Editable, GObject.InstanceFactory {
		public EditableHelper(GObject.Internal.ObjectHandle handle) : base(handle) { }

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new EditableHelper(new GObject.Internal.ObjectHandle(handle, owned));

		public float GetAlignment() => Internal.Editable.GetAlignment(Handle.DangerousGetHandle());

		public void SetAlignment(float xalign) => Internal.Editable.SetAlignment(Handle.DangerousGetHandle(), xalign);
	}
}

namespace Gtk.Internal {
	public static class Editable {
		private const string Lib = "libgtk-4.so.1";

		[DllImport(Lib, EntryPoint = "gtk_editable_delegate_get_accessible_platform_state")]
		public static extern bool DelegateGetAccessiblePlatformState(IntPtr editable, AccessiblePlatformState state);

		[DllImport(Lib, EntryPoint = "gtk_editable_delete_selection")]
		public static extern void DeleteSelection(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_delete_text")]
		public static extern void DeleteText(IntPtr editable, int startPos, int endPos);

		[DllImport(Lib, EntryPoint = "gtk_editable_finish_delegate")]
		public static extern void FinishDelegate(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_alignment")]
		public static extern float GetAlignment(IntPtr editable);

		/// <summary>
		/// Returns a new string that the caller frees.
		/// </summary>
		[DllImport(Lib, EntryPoint = "gtk_editable_get_chars")]
		public static extern GLib.Internal.NonNullableUtf8StringOwnedHandle GetChars(IntPtr editable, int startPos, int endPos);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_delegate")]
		public static extern IntPtr GetDelegate(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_editable")]
		public static extern bool GetEditable(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_enable_undo")]
		public static extern bool GetEnableUndo(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_max_width_chars")]
		public static extern int GetMaxWidthChars(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_position")]
		public static extern int GetPosition(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_selection_bounds")]
		public static extern bool GetSelectionBounds(IntPtr editable, out int startPos, out int endPos);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_text")]
		public static extern GLib.Internal.NonNullableUtf8StringUnownedHandle GetText(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_get_width_chars")]
		public static extern int GetWidthChars(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_init_delegate")]
		public static extern void InitDelegate(IntPtr editable);

		[DllImport(Lib, EntryPoint = "gtk_editable_insert_text")]
		public static extern void InsertText(IntPtr editable, GLib.Internal.NonNullableUtf8StringHandle text, int length, ref int position);

		[DllImport(Lib, EntryPoint = "gtk_editable_select_region")]
		public static extern void SelectRegion(IntPtr editable, int startPos, int endPos);

		[DllImport(Lib, EntryPoint = "gtk_editable_set_alignment")]
		public static extern void SetAlignment(IntPtr editable, float xalign);

		[DllImport(Lib, EntryPoint = "gtk_editable_set_editable")]
		public static extern void SetEditable(IntPtr editable, bool isEditable);

		[DllImport(Lib, EntryPoint = "gtk_editable_set_enable_undo")]
		public static extern void SetEnableUndo(IntPtr editable, bool enableUndo);

		[DllImport(Lib, EntryPoint = "gtk_editable_set_max_width_chars")]
		public static extern void SetMaxWidthChars(IntPtr editable, int nChars);

		[DllImport(Lib, EntryPoint = "gtk_editable_set_position")]
		public static extern void SetPosition(IntPtr editable, int position);

		[DllImport(Lib, EntryPoint = "gtk_editable_set_text")]
		public static extern void SetText(IntPtr editable, GLib.Internal.NonNullableUtf8StringHandle text);

		[DllImport(Lib, EntryPoint = "gtk_editable_set_width_chars")]
		public static extern void SetWidthChars(IntPtr editable, int nChars);
	}
}
