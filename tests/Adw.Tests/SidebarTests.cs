/*
 * Tests sidebar sections and items: ordering through append, prepend, insert and remove, native
 * reference counts, and building items from a list model through a managed callback. RefCount
 * reads the GObject reference count straight from instance memory, so tests can observe references
 * held by native code as well as the wrapper's own. BindUpper sits in its own non-inlined method
 * so that no local in the calling test keeps its delegate alive, and a weak reference can then
 * show whether the section released the callback after rebinding.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class SidebarTests {
		private readonly AppFixture fixture;

		public SidebarTests(AppFixture fixture) => this.fixture = fixture;

		/// <summary>
		/// Lets the test build a plain GdkPaintable with a 16 by 16 intrinsic size for use as an
		/// item icon.
		/// </summary>
		[DllImport("libgtk-4.so.1", EntryPoint = "gdk_paintable_new_empty")]
		private static extern IntPtr NewEmptyPaintable(int intrinsicWidth, int intrinsicHeight);

		// GObject's ref_count follows the class pointer of the instance.
		private static int RefCount(GObject.Object obj) => Marshal.ReadInt32(obj.Handle.DangerousGetHandle(), IntPtr.Size);

		private static readonly GObject.Property<string, GObject.Object> StringProperty = new("string", "String");

		/// <summary>
		/// Collects titles by index from 0 up to the section's item count; the null-forgiving
		/// access assumes that every index in that range has an item.
		/// </summary>
		private static string?[] Titles(Adw.SidebarSection section) =>
			Enumerable.Range(0, (int) section.GetItems().GetNItems()).Select(i => section.GetItem((uint) i)!.Title).ToArray();

		[Fact]
		public void SectionHoldsItsItemsInOrder() {
			fixture.Run(() => {
				var section = Adw.SidebarSection.New();
				section.Title = "Places";
				Assert.Equal("Places", section.GetTitle());
				Assert.Null(section.Sidebar);

				var music = Adw.SidebarItem.New("Music");
				Assert.True(music.Enabled);
				Assert.True(music.Visible);
				Assert.True(music.DragMotionActivate);
				// The handle takes ownership of the reference returned by the native constructor.
				var paintable = new Gdk.PaintableHelper(new GObject.Internal.ObjectHandle(NewEmptyPaintable(16, 16), true));
				music.SetIconPaintable(paintable);
				Assert.Same(paintable, music.IconPaintable);
				var docs = Adw.SidebarItem.New("Documents");
				section.Append(music);
				section.Prepend(docs);
				Assert.Same(docs, section.GetItem(0));
				Assert.Same(section, music.GetSection());
				Assert.Same(section, music.Section);
				// Documents was prepended, so Music sits at index 1, and both index getters report
				// 1.
				Assert.Equal(1u, music.GetSectionIndex());
				Assert.Equal(1u, music.GetIndex());
				Assert.Equal(2u, section.Items.GetNItems());
				Assert.Null(section.GetItem(2));
				// The section holds a reference of its own beside the wrapper's.
				Assert.Equal(2, RefCount(music));

				var pictures = Adw.SidebarItem.New("Pictures");
				section.Insert(pictures, 1);
				// Inserting at 1 places Pictures between Documents and Music.
				Assert.Equal(new[] { "Documents", "Pictures", "Music" }, Titles(section));
				section.Remove(music);
				Assert.Null(music.Section);
				// After removal only the wrapper's reference is left, so the count falls from 2 to
				// 1.
				Assert.Equal(1, RefCount(music));
				Assert.Equal(new[] { "Documents", "Pictures" }, Titles(section));
				section.RemoveAll();
				Assert.Equal(0u, section.GetItems().GetNItems());

				var menu = Gio.Menu.New();
				section.MenuModel = menu;
				Assert.Same(menu, section.GetMenuModel());
				section.SetMenuModel(null);
				Assert.Null(section.MenuModel);
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static WeakReference BindUpper(Adw.SidebarSection section, Gio.ListModel model) {
			// Capturing this local turns the lambda into a fresh closure object for each call, so
			// the weak reference tracks this specific delegate instead of a cached static one.
			var suffix = "";
			Adw.SidebarSectionCreateItemFunc create = item => Adw.SidebarItem.New(StringProperty.Get(item) + suffix);
			section.BindModel(model, create);
			return new WeakReference(create);
		}

		[Fact]
		public void BoundModelMakesTheItems() {
			fixture.Run(() => {
				var store = Gtk.StringList.New(new[] { "A", "B" });
				var section = Adw.SidebarSection.New();
				var first = BindUpper(section, store);
				Assert.Equal(new[] { "A", "B" }, Titles(section));
				store.Append("C");
				Assert.Equal(new[] { "A", "B", "C" }, Titles(section));
				// The native side took over the reference returned with each item.
				Assert.Equal(2, RefCount(section.GetItem(2)!));

				// Rebinding replaces the earlier items and callback; after two collections the
				// first delegate must be gone, and a later append goes through the new lowercasing
				// callback.
				section.BindModel(store, item => Adw.SidebarItem.New(StringProperty.Get(item).ToLowerInvariant()));
				Assert.Equal(new[] { "a", "b", "c" }, Titles(section));
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				Assert.False(first.IsAlive);
				store.Append("D");
				Assert.Equal("d", section.GetItem(3)!.Title);
			});
		}
	}
}
