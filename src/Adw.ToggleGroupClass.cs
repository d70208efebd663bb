namespace Adw;

public sealed partial class ToggleGroupClass
{
}
