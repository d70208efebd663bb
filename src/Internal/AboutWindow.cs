/*
 * Declares the raw entry points of libadwaita's about window, so managed wrappers can create the
 * window, fill in its metadata fields and people lists, and read them back. Every instance call
 * takes the window's native pointer as its first argument. The caller gets that pointer from New
 * or NewFromAppdata and must keep the window alive across calls. Strings cross as UTF-8 handles:
 * parameters are split into nullable and non-nullable handle types, getters return unowned
 * handles, and people lists travel as null-terminated UTF-8 string arrays. License data is kept
 * twice over, as free text and as the Gtk.License enum.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Adw.Internal
{
    /// <summary>
    /// Holds no state; every call goes straight to the native library, and like other GTK widgets
    /// these calls belong on the GTK main thread.
    /// </summary>
    public partial class AboutWindow
    {
    }
}
