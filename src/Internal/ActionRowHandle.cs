/*
 * Marks a preferences-row handle as an action row and adds nothing to its base.
 */
using System;

namespace Adw.Internal {
	public partial class ActionRowHandle : PreferencesRowHandle {
		public ActionRowHandle (IntPtr handle) : base(handle)
		{
		}
	}
}
