// Stand-in for the managed Gio binding layer, written from what src/ and the tests call.
using System;
using System.Runtime.InteropServices;

namespace Gio {
	/// <summary>
	/// GListModel.
	/// </summary>
	public interface ListModel {
		uint GetNItems();
		GObject.Object? GetObject(uint position);
	}

	/// <summary>
	/// The wrapper of a list model whose class has no wrapper of its own.
	/// </summary>
	public class ListModelHelper : GObject.Object, ListModel, GObject.InstanceFactory {
		public ListModelHelper(GObject.Internal.ObjectHandle handle) : base(handle) { }

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new ListModelHelper(new GObject.Internal.ObjectHandle(handle, owned));

		public uint GetNItems() => Internal.ListModel.GetNItems(Handle.DangerousGetHandle());

		public GObject.Object? GetObject(uint position) =>
			GObject.Internal.InstanceWrapper.WrapNullableHandle<GObject.Object>(Internal.ListModel.GetObject(Handle.DangerousGetHandle(), position), true);
	}

	/// <summary>
	/// GMenuModel; models of unknown classes are wrapped as a plain MenuModel.
	/// </summary>
	public abstract class MenuModel : GObject.Object, GObject.GTypeProvider, GObject.InstanceFactory {
		protected MenuModel(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_menu_model_get_type")]
		private static extern nuint GetGTypeNative();

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new Unknown(new GObject.Internal.ObjectHandle(handle, owned));

		private sealed class Unknown : MenuModel {
			public Unknown(GObject.Internal.ObjectHandle handle) : base(handle) { }
		}
	}

	/// <summary>
	/// GMenu.
	/// </summary>
	public class Menu : MenuModel, GObject.GTypeProvider, GObject.InstanceFactory {
		public Menu(GObject.Internal.ObjectHandle handle) : base(handle) { }

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_menu_get_type")]
		private static extern nuint GetGTypeNative();

		[DllImport("libgio-2.0.so.0", EntryPoint = "g_menu_new")]
		private static extern IntPtr NewNative();

		public static new GObject.Type GetGType() => GetGTypeNative();

		static object GObject.InstanceFactory.Create(IntPtr handle, bool owned) =>
			new Menu(new GObject.Internal.ObjectHandle(handle, owned));

		public static Menu New() => new(new GObject.Internal.ObjectHandle(NewNative(), true));
	}
}

namespace Gio.Internal {
	public static class ListModel {
		[DllImport("libgio-2.0.so.0", EntryPoint = "g_list_model_get_n_items")]
		public static extern uint GetNItems(IntPtr list);

		/// <summary>
		/// Returns a full reference.
		/// </summary>
		[DllImport("libgio-2.0.so.0", EntryPoint = "g_list_model_get_object")]
		public static extern IntPtr GetObject(IntPtr list, uint position);
	}
}
