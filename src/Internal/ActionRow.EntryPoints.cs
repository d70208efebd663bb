namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Raw P/Invoke entry points for AdwActionRow. Each method takes the native row pointer as
	/// self, which must stay alive for the call. Icon name and subtitle getters return unowned
	/// nullable handles that belong to the row and must not be freed. Widget arguments are raw
	/// GtkWidget pointers. SetActivatableWidget accepts IntPtr.Zero to unset the widget.
	/// SetIconName accepts null, while SetSubtitle needs a non-null string. A line count of 0 for
	/// title or subtitle means no limit. The subtitle-selectable getter and setter exist only from
	/// library version 1.3. The bool values rely on default P/Invoke marshalling to map to the
	/// native gboolean.
	/// </summary>
	public partial class ActionRow
	{
    /// <summary>GType of the ActionRow class.</summary>
		[DllImport ("Adw", EntryPoint = "adw_action_row_get_type")]
		public static extern nuint GetGType ();

		/// <summary>Emits [signal@AdwActionRow::activated].
	///
	/// This function calls the #AdwActionRow::activated signal if @self is
	/// sensitive.
  /// <para>
	/// <parameter name="self">The action row to activate.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_activate")]
		public static extern void Activate (System.IntPtr self);

		/// <summary>Adds @widget as a prefix to @self.
  /// <para>
	/// <parameter name="self">The action row to add the prefix to.</parameter>
	/// <parameter name="widget">the widget to add</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="widget">a #GtkWidget</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_add_prefix")]
		public static extern void AddPrefix (System.IntPtr self, System.IntPtr widget);

		/// <summary>Adds @widget as a suffix to @self.
  /// <para>
	/// <parameter name="self">The action row to add the suffix to.</parameter>
	/// <parameter name="widget">the widget to add</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="widget">a #GtkWidget</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_add_suffix")]
		public static extern void AddSuffix (System.IntPtr self, System.IntPtr widget);

		/// <summary>Gets the widget activated when @self is activated.
  /// <para>
	/// <parameter name="self">The row to get the activate widget from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_get_activatable_widget")]
		public static extern System.IntPtr GetActivatableWidget (System.IntPtr self);

		/// <summary>Gets the icon name for @self. See [method@AdwActionRow.set_icon_name].
  /// <para>
	/// <parameter name="self">The action row to get the icon name from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_get_icon_name")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetIconName (System.IntPtr self);

		/// <summary>Gets the subtitle for @self.
  /// <para>
	/// <parameter name="self">The action row to get the subtitle from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_get_subtitle")]
		public static extern GLib.Internal.NullableUtf8StringUnownedHandle GetSubtitle (System.IntPtr self);

		/// <summary>Gets the number of lines at the end of which the subtitle label will be
	/// ellipsized.
	///
	/// If the value is 0, the number of lines won't be limited. See
	/// [method@AdwActionRow.set_subtitle_lines].
  /// <para>
	/// <parameter name="self">The action row to get the subtitle lines from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_get_subtitle_lines")]
		public static extern int GetSubtitleLines (System.IntPtr self);

		/// <summary>Gets whether @self's subtitle label is selectable.
  /// <para>
	/// <parameter name="self">The action row to check for selectable subtitle.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_get_subtitle_selectable"), VersionAttribute("1.3")]
		public static extern bool GetSubtitleSelectable (System.IntPtr self);

		/// <summary>Gets the number of lines at the end of which the title label will be
	/// ellipsized.
	///
	/// If the value is 0, the number of lines won't be limited. See
	/// [method@AdwActionRow.set_title_lines].
  /// <para>
	/// <parameter name="self">The action row to get the title lines from.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_get_title_lines")]
		public static extern int GetTitleLines (System.IntPtr self);

		/// <summary>Removes a child from @self.
  /// <para>
	/// <parameter name="self">The action row to remove the child from.</parameter>
	/// <parameter name="widget">the child to be removed</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="widget">a #GtkWidget</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_remove")]
		public static extern void Remove (System.IntPtr self, System.IntPtr widget);

		/// <summary>Sets the widget to activate when @self is activated. The target widget's
	/// action will be activated, or the widget itself will be activated if it
	/// can be directly activatable and no compatible action is found on it.
  /// <para>
	/// <parameter name="self">The action row to set the activate widget for.</parameter>
	/// <parameter name="widget">the target widget, or null</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="widget">a #GtkWidget or null to unset</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_set_activatable_widget")]
		public static extern void SetActivatableWidget (System.IntPtr self, System.IntPtr widget);

		/// <summary>Sets the @icon_name for the named icon shown before @self's prefix area.
	///
	/// This respects 2 icon shapes: square icons are shown as is, non-square icons
	/// are scaled down to a square while keeping the aspect ratio, and cropped
	/// if they are excessively wide.
  /// <para>
	/// <parameter name="self">The action row to set the icon for.</parameter>
	/// <parameter name="iconName">icon name of the icon to use, or null</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="iconName">a named icon, or null</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_set_icon_name")]
		public static extern void SetIconName (System.IntPtr self, GLib.Internal.NullableUtf8StringHandle iconName);

		/// <summary>Sets the subtitle for @self.
  /// <para>
	/// <parameter name="self">The action row to set the subtitle for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="subtitle">the subtitle</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_set_subtitle")]
		public static extern void SetSubtitle (System.IntPtr self, GLib.Internal.NonNullableUtf8StringHandle subtitle);

		/// <summary>Sets the number of lines at the end of which the subtitle label will be
	/// ellipsized.
	///
	/// If the value is 0, the number of lines won't be limited.
  /// <para>
	/// <parameter name="self">The action row to set the subtitle lines for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="subtitleLines">the number of lines</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_set_subtitle_lines")]
		public static extern void SetSubtitleLines (System.IntPtr self, int subtitleLines);

		/// <summary>Sets whether @self’s subtitle label is selectable.
  /// <para>
	/// <parameter name="self">The action row to set selectable subtitle for.</parameter>
	/// <parameter name="subtitleSelectable">whether the subtitle is selectable</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="subtitleSelectable">select state</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_set_subtitle_selectable"), VersionAttribute("1.3")]
		public static extern void SetSubtitleSelectable (System.IntPtr self, bool subtitleSelectable);

		/// <summary>Sets the number of lines at the end of which the title label will be
	/// ellipsized.
	///
	/// If the value is 0, the number of lines won't be limited.
  /// <para>
	/// <parameter name="self">The action row to set the title lines for.</parameter>
	/// </para></summary>
	/// <param name="self">- the `AdwActionRow` instance</param>
	/// <param name="titleLines">the number of lines, or 0</param>
		[DllImport ("Adw", EntryPoint = "adw_action_row_set_title_lines")]
		public static extern void SetTitleLines (System.IntPtr self, int titleLines);

		/// <summary>Constructs a new #AdwActionRow instance.</summary>
	/// <returns>A new #AdwActionRow</returns>
		[DllImport ("Adw", EntryPoint = "adw_action_row_new")]
		public static extern System.IntPtr New ();
	}
}
