/*
 * Wraps a native pointer in a dialog handle subtype, forwarding the pointer and ownership flag
 * unchanged to the base.
 */
using System;

namespace Adw.Internal;

public class AlertDialogHandle : DialogHandle
{
  public AlertDialogHandle(nint handle, bool ownsHandle) : base(handle, ownsHandle)
  {
  }
}
