namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	public partial class ActionRowClass
	{
	}
}
