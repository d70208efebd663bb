// Stand-in for the managed Gtk binding layer, written from what src/ calls.
namespace Gtk {
	/// <summary>
	/// GtkPackType: the side a child is packed at.
	/// </summary>
	public enum PackType {
		Start = 0,
		End = 1
	}
}
