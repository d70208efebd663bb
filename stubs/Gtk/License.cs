// Stand-in for the managed Gtk binding layer, written from what src/ calls.
namespace Gtk {
	/// <summary>
	/// GtkLicense: the license of an application.
	/// </summary>
	public enum License {
		Unknown = 0,
		Custom = 1,
		Gpl20 = 2,
		Gpl30 = 3,
		Lgpl21 = 4,
		Lgpl30 = 5,
		Bsd = 6,
		MitX11 = 7,
		Artistic = 8,
		Gpl20Only = 9,
		Gpl30Only = 10,
		Lgpl21Only = 11,
		Lgpl30Only = 12,
		Agpl30 = 13,
		Agpl30Only = 14,
		Bsd3 = 15,
		Apache20 = 16,
		Mpl20 = 17,
		_0bsd = 18
	}
}
