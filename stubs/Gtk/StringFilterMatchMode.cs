// Stand-in for the managed Gtk binding layer, written from what src/ calls.
namespace Gtk {
	public enum StringFilterMatchMode {
		Exact = 0,
		Substring = 1,
		Prefix = 2
	}
}
