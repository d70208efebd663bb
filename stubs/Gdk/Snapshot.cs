// Stand-in for the managed Gdk binding layer, written from what src/ calls.
namespace Gdk {
	/// <summary>
	/// A GdkSnapshot, which paintables draw into.
	/// </summary>
	public class Snapshot : GObject.Object {
		public Snapshot(GObject.Internal.ObjectHandle handle) : base(handle) { }
	}
}
