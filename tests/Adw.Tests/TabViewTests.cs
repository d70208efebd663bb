/*
 * Drives the tab view and the leaflet page through the raw Internal P/Invoke layer, passing native
 * pointers instead of wrappers, and checks the generated class-struct handles against classes
 * fetched with g_type_class_ref. Child creates a label and returns only its native pointer for use
 * as page content. Instances created in these tests are released by hand at the end of each test.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using TabView = Adw.Internal.TabView;
using TabPage = Adw.Internal.TabPage;

namespace Adw.Tests {
	[Collection("app")]
	public class TabViewTests {
		private readonly AppFixture fixture;

		public TabViewTests(AppFixture fixture) => this.fixture = fixture;

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_class_ref")]
		private static extern IntPtr ClassRef(nuint type);

		[DllImport("libadwaita-1.so.0", EntryPoint = "adw_tab_overview_get_type")]
		private static extern nuint TabOverviewType();

		private static IntPtr Child(string text) => Gtk.Label.New(text).Handle.DangerousGetHandle();

		[Fact]
		public void PinnedPagesLeadAndPagesMoveAndClose() {
			fixture.Run(() => {
				var view = TabView.New();
				var a = TabView.Append(view, Child("a"));
				var b = TabView.Append(view, Child("b"));
				// Pinned pages sort before unpinned ones, so p takes position 0 even though it was
				// appended last, and a moves to 1.
				var p = TabView.AppendPinned(view, Child("p"));
				Assert.Equal(3, TabView.GetNPages(view));
				Assert.Equal(1, TabView.GetNPinnedPages(view));
				Assert.Equal(0, TabView.GetPagePosition(view, p));
				Assert.Equal(1, TabView.GetPagePosition(view, a));
				Assert.True(TabPage.GetPinned(p));

				// a is the first unpinned page and cannot move back past the pinned page, but it
				// can move forward, ending at index 2.
				Assert.False(TabView.ReorderBackward(view, a));
				Assert.True(TabView.ReorderForward(view, a));
				Assert.Equal(a, TabView.GetNthPage(view, 2));

				TabView.SetSelectedPage(view, a);
				// a is now the last page, so selecting the next page fails and selecting the
				// previous one moves to b.
				Assert.False(TabView.SelectNextPage(view));
				Assert.True(TabView.SelectPreviousPage(view));
				Assert.Equal(b, TabView.GetSelectedPage(view));

				Assert.Equal(Adw.TabViewShortcuts.AllShortcuts, TabView.GetShortcuts(view));
				TabView.RemoveShortcuts(view, Adw.TabViewShortcuts.AltDigits | Adw.TabViewShortcuts.AltZero);
				Assert.Equal(1023u, (uint) TabView.GetShortcuts(view));
				TabView.AddShortcuts(view, Adw.TabViewShortcuts.AltZero);
				Assert.True(TabView.GetShortcuts(view).HasFlag(Adw.TabViewShortcuts.AltZero));

				TabView.ClosePage(view, b);
				Assert.Equal(2, TabView.GetNPages(view));
				// RefSink followed by Unref takes the floating view and releases it.
				GObject.Internal.Object.RefSink(view);
				GObject.Internal.Object.Unref(view);
			});
		}

		[Fact]
		public void LeafletPageKeepsItsNameAndNavigatable() {
			fixture.Run(() => {
				var page = GObject.Internal.Object.NewWithProperties(Adw.Internal.LeafletPage.GetGType(), Array.Empty<GObject.ConstructArgument>());
				// An unset name reads back as null.
				Assert.Null(Adw.Internal.LeafletPage.GetName(page).ConvertToString());
				// The name handle is disposed right after SetName, so the read-back confirms that
				// the page kept its own copy.
				using (var name = GLib.Internal.NullableUtf8StringOwnedHandle.Create("main"))
					Adw.Internal.LeafletPage.SetName(page, name);
				Assert.Equal("main", Adw.Internal.LeafletPage.GetName(page).ConvertToString());
				Assert.True(Adw.Internal.LeafletPage.GetNavigatable(page));
				Adw.Internal.LeafletPage.SetNavigatable(page, false);
				Assert.False(Adw.Internal.LeafletPage.GetNavigatable(page));
				// Releases the reference returned by NewWithProperties.
				GObject.Internal.Object.Unref(page);
			});
		}

		[Fact]
		public void ClassStructsCopyTheRealClasses() {
			// Runs outside fixture.Run because it only reads class structs; g_type_class_ref
			// returns the class pointer, which the unowned handle wraps.
			var overview = new Adw.Internal.TabOverviewClassUnownedHandle(ClassRef(TabOverviewType()));
			using var copy = overview.Copy();
			Assert.Equal(TabOverviewType(), copy.GetParentClass().ParentClass.GType);
			// Two unowned handles over the same pointer compare equal.
			Assert.True(overview.Equals((object) new Adw.Internal.TabOverviewClassUnownedHandle(overview.DangerousGetHandle())));
			copy.Dispose();
			// Using a copy after disposing it throws InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => copy.GetParentClass());

			// Treats the single class pointer as an array of length 1, so that one element can be
			// copied twice into a new owned array.
			var views = new Adw.Internal.TabViewClassArrayUnownedHandle(ClassRef(TabView.GetGType()), 1).ToArray(1);
			using var array = Adw.Internal.TabViewClassArrayOwnedHandle.Create(new[] { views[0], views[0] });
			var back = new Adw.Internal.TabViewClassArrayUnownedHandle(array.DangerousGetHandle(), 2).ToArray(2);
			Assert.Equal(TabView.GetGType(), back[1].Handle.GetParentClass().ParentClass.GType);
			var leaflet = new Adw.Internal.LeafletPageClassUnownedHandle(ClassRef(Adw.Internal.LeafletPage.GetGType()));
			Assert.Equal(Adw.Internal.LeafletPage.GetGType(), leaflet.Copy().GetParentClass().GType);
		}
	}
}
