namespace Adw;

/// <summary>
/// The members stand in Adw-1.cs, with the 1.9.1 version the bound API carries.
/// </summary>
public partial class Constants {
}
