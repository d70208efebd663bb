/*
 * Marks a window handle as an about window and adds nothing to its base.
 */
using System;

namespace Adw.Internal {
	public class AboutWindowHandle : WindowHandle {
		public AboutWindowHandle (IntPtr handle) : base(handle)
		{
		}
	}
}
