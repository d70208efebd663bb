// Stand-in for the managed Gtk binding layer, written from what src/ calls.
namespace Gtk {
	public enum ArrowType {
		Up = 0,
		Down = 1,
		Left = 2,
		Right = 3,
		None = 4
	}
}
