namespace Adw {
/// <summary>Describes length units.</summary>
public enum LengthUnit { Px = 0, Pt = 1, Sp = 2 }
}
