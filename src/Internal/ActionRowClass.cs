/*
 * An empty type with no members or state.
 */
#pragma warning disable CS1591

namespace Adw.Internal
{
    public partial class ActionRowClass
    {
    }
}
