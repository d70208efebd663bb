namespace Adw.Internal {

	using System;
	using System.Runtime.InteropServices;

	///<summary>The opaque object representing a <see cref="ActionRow"/> class.</summary>
	public abstract partial class ActionRowClassHandle : SafeHandle
	{
	}
}
