namespace Adw {
	/// <summary>
	/// Makes the sidebar item that stands for an item of a bound model.
	/// </summary>
	[Version("1.9")]
	public delegate Adw.SidebarItem SidebarSectionCreateItemFunc(GObject.Object item);
}
