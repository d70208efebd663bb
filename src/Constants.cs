namespace Adw;

public class Constants {

    public const int MAJOR_VERSION = 1;
    public const int MICRO_VERSION = 2;
    public const int MINOR_VERSION = 8;
    public const string VERSION_S = @"1.8.2";
    /// <summary>
    /// Largest uint value, used as a duration that never ends, so arithmetic on it can overflow.
    /// </summary>
    public const uint DURATION_INFINITE = 4294967295;
}
