/*
 * Declares the raw entry points of libadwaita's action row, a list row with an optional subtitle
 * and icon and with widgets packed before or after its text. Each instance call takes the row's
 * native pointer first, and child widgets are passed as raw pointers too. Only the
 * subtitle-selectable pair is tagged 1.3; the other calls carry no version tag.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Adw.Internal
{
    public partial class ActionRow
    {
    }
}
