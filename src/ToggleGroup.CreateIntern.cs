/*
 * Builds a ToggleGroup around a native pointer by wrapping it in a ToggleGroupHandle, passing the
 * ownsHandle flag through unchanged.
 */
namespace Adw
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using static GObject.Internal.ObjectExtensions;

	/// <include file="Docs.xml" path="/docs/member[@name='ToggleGroup']/*" />
	public sealed partial class ToggleGroup : Gtk.Widget, Gtk.Accessible, GObject.NativeObject, GObject.GTypeProvider, System.IDisposable, Gtk.Buildable, Gtk.ConstraintTarget, Gtk.Orientable, GObject.InstanceFactory
	{
		static ToggleGroup CreateIntern(IntPtr handle, bool ownsHandle)
		{
			return new ToggleGroup(new Adw.Internal.ToggleGroupHandle(handle, ownsHandle));
		}

	}
}
