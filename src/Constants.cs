namespace Adw;

/// <summary>
/// The members stand in ComboRow.cs, with the 1.9.1 version the bound API carries.
/// </summary>
public partial class Constants {
}
