/*
 * Adds a constructor that passes a native pointer and its ownership flag straight to the base row
 * handle.
 */
using System;

namespace Adw.Internal;

public partial class ActionRowHandle : PreferencesRowHandle
{
  public ActionRowHandle(nint handle, bool ownsHandle) : base(handle, ownsHandle)
  {
  }
}
