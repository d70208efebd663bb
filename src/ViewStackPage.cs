using System;

namespace Adw {
	/// <summary>
	/// An auxiliary object used by <see cref="Adw.ViewStack" />. Pages belong to their stack and
	/// come back from it as pointers; their properties are read through the native layer.
	/// </summary>
	[GObject.HandleAttribute<Adw.Internal.ViewStackPageHandle>]
	public sealed class ViewStackPage : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory {
		public ViewStackPage(Adw.Internal.ViewStackPageHandle handle) : base(handle) {}

		public static new GObject.Type GetGType() => Internal.ViewStackPage.GetGType();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool ownsHandle) =>
			new ViewStackPage(new Adw.Internal.ViewStackPageHandle(handle, ownsHandle));
	}
}
