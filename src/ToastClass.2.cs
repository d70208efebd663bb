namespace Adw;

using System;
using Adw.Internal;

/// <summary>
/// A toast to present to the user.
/// 
/// It is suggested to show these inside a [class@ToastOverlay].
/// </summary>
public sealed partial class ToastClass
{
}
