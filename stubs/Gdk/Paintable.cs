// Stand-in for the managed Gdk binding layer, written from what src/ calls.
using System;

namespace Gdk {
	/// <summary>
	/// GdkPaintable.
	/// </summary>
	public interface Paintable { }

	/// <summary>
	/// The wrapper of a paintable whose class has no wrapper of its own.
	/// </summary>
	public class PaintableHelper : GObject.Object, Paintable, GObject.InstanceFactory {
		public PaintableHelper(GObject.Internal.ObjectHandle handle) : base(handle) { }

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new PaintableHelper(new GObject.Internal.ObjectHandle(handle, owned));
	}
}
