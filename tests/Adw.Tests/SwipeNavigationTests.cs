/*
 * Exercises navigation view, carousel and overlay split view behaviour, plus swipe-area geometry.
 * Spring parameters and widget sizes are read through direct imports from libadwaita and GTK, so
 * values are checked against the native getters and not only through the wrappers. Page builds
 * navigation pages from construct properties, and Spring flattens a spring parameter set into a
 * tuple so it can be compared in one line. Tests that need layout present a window and wait with
 * AppFixture.Spin until the expected value appears.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class SwipeNavigationTests {
		private readonly AppFixture fixture;

		public SwipeNavigationTests(AppFixture fixture) => this.fixture = fixture;

		[DllImport("libadwaita-1.so.0", EntryPoint = "adw_spring_params_new")]
		private static extern IntPtr SpringParamsNew(double dampingRatio, double mass, double stiffness);

		[DllImport("libadwaita-1.so.0", EntryPoint = "adw_spring_params_get_damping_ratio")]
		private static extern double DampingRatio(IntPtr self);

		[DllImport("libadwaita-1.so.0", EntryPoint = "adw_spring_params_get_mass")]
		private static extern double Mass(IntPtr self);

		[DllImport("libadwaita-1.so.0", EntryPoint = "adw_spring_params_get_stiffness")]
		private static extern double Stiffness(IntPtr self);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_get_width")]
		private static extern int WidgetWidth(IntPtr widget);

		[DllImport("libgtk-4.so.1", EntryPoint = "gtk_widget_get_height")]
		private static extern int WidgetHeight(IntPtr widget);

		/// <summary>
		/// A titled page with a tag; the binding has no page constructor of its own.
		/// </summary>
		private static Adw.NavigationPage Page(string tag) {
			// Tag and title both take the given string, so a page can be found by its tag and
			// shows the same text as its title.
			var ptr = GObject.Internal.Object.NewWithProperties(Adw.NavigationPage.GetGType(),
				new[] { new GObject.ConstructArgument("tag", new GObject.Value(tag)), new GObject.ConstructArgument("title", new GObject.Value(tag)) });
			var page = GObject.Internal.InstanceWrapper.WrapHandle<Adw.NavigationPage>(ptr, false);
			GObject.Internal.Object.RefSink(ptr);
			GObject.Internal.Object.Unref(ptr);
			return page;
		}

		private static (double, double, double) Spring(Adw.SpringParams spring) {
			var ptr = spring.Handle.DangerousGetHandle();
			// The tuple order is damping ratio, mass, stiffness, matching the parameter order of
			// SpringParamsNew.
			return (DampingRatio(ptr), Mass(ptr), Stiffness(ptr));
		}

		[Fact]
		public void NavigationViewPushesPopsAndReplacesByTag() {
			fixture.Run(() => {
				var view = Adw.NavigationView.New();
				var a = Page("a");
				var b = Page("b");
				view.Add(a);
				view.Add(b);
				// Adding pages does not push them: the first page added becomes visible, and later
				// ones stay available to push by tag.
				Assert.Equal("a", view.VisiblePageTag);
				Assert.Same(a, view.GetVisiblePage());

				var pushed = 0;
				Adw.NavigationPage? popped = null;
				var replaced = 0;
				view.OnPushed += (_, _) => pushed++;
				view.OnPopped += (_, e) => popped = e.Page;
				view.OnReplaced += (_, _) => replaced++;

				view.PushByTag("b");
				Assert.Equal("b", view.GetVisiblePageTag());
				Assert.Equal(1, pushed);

				// Pop returns true when it removes the top page and false once only the root page
				// is left.
				Assert.True(view.Pop());
				Assert.Same(b, popped);
				Assert.Equal("a", view.VisiblePageTag);
				Assert.False(view.Pop());

				// The last tag in the list becomes visible and the earlier ones form the stack
				// beneath it, so b becomes the page before a.
				view.ReplaceWithTags(new[] { "b", "a" });
				Assert.Equal(1, replaced);
				Assert.Equal("a", view.VisiblePageTag);
				Assert.Same(b, view.GetPreviousPage(a));
				Assert.Null(view.FindPage("zz"));
				Assert.Same(b, view.FindPage("b"));

				Assert.True(view.AnimateTransitions);
				Assert.True(view.PopOnEscape);
				view.AnimateTransitions = false;
				view.SetPopOnEscape(false);
				Assert.False(view.GetAnimateTransitions());
				Assert.False(view.PopOnEscape);
			});
		}

		[Fact]
		public void CarouselPagesScrollAndSpring() {
			fixture.Run(() => {
				var carousel = Adw.Carousel.New();
				var l0 = Gtk.Label.New("0");
				var l1 = Gtk.Label.New("1");
				var l2 = Gtk.Label.New("2");
				// Appending 1 and 2 and then prepending 0 gives the order 0, 1, 2.
				carousel.Append(l1);
				carousel.Append(l2);
				carousel.Prepend(l0);
				Assert.Equal(3u, carousel.NPages);
				Assert.Same(l0, carousel.GetNthPage(0));

				var window = Gtk.Window.New();
				window.SetChild(carousel);
				window.Present();
				uint? changed = null;
				carousel.OnPageChanged += (_, e) => changed = e.Index;
				carousel.ScrollTo(l2, false);
				// The page-changed index is awaited through Spin before Position is read.
				Assert.True(AppFixture.Spin(() => changed == 2));
				Assert.Equal(2, carousel.Position);

				// Moving l0 to index 2 shifts the other two down, giving 1, 2, 0; removing l1 then
				// leaves 2, 0.
				carousel.Reorder(l0, 2);
				Assert.Same(l1, carousel.GetNthPage(0));
				Assert.Same(l0, carousel.GetNthPage(2));
				carousel.Remove(l1);
				Assert.Equal(2u, carousel.GetNPages());
				Assert.Same(l2, carousel.GetNthPage(0));
				window.Destroy();

				// The default scroll spring is damping 1, mass 0.5 and stiffness 500; the setter
				// then receives a freshly created native parameter set.
				Assert.Equal((1.0, 0.5, 500.0), Spring(carousel.ScrollParams));
				carousel.ScrollParams = new Adw.SpringParams(new Adw.Internal.SpringParamsOwnedHandle(SpringParamsNew(0.5, 1, 100)));
				Assert.Equal((0.5, 1.0, 100.0), Spring(carousel.GetScrollParams()));
			});
		}

		[Fact]
		public void ScrollParamsWrappersLeaveTheCarouselItsOwn() {
			fixture.Run(() => {
				var carousel = Adw.Carousel.New();
				// Disposing three fetched wrappers must not release the carousel's own spring,
				// because the fourth read must still return the defaults.
				for (var i = 0; i < 3; i++)
					carousel.GetScrollParams().Handle.Dispose();
				var spring = carousel.GetScrollParams();
				Assert.Equal((1.0, 0.5, 500.0), Spring(spring));
				carousel.SetScrollParams(new Adw.SpringParams(new Adw.Internal.SpringParamsOwnedHandle(SpringParamsNew(0.5, 1, 100))));
				Assert.Equal((0.5, 1.0, 100.0), Spring(carousel.ScrollParams));
			});
		}

		[Fact]
		public void OverlaySplitViewSettingsAndSidebarProgress() {
			fixture.Run(() => {
				var view = Adw.OverlaySplitView.New();
				var sidebar = Gtk.Label.New("sidebar");
				var content = Gtk.Label.New("content");
				view.Sidebar = sidebar;
				view.Content = content;
				Assert.Same(sidebar, view.Sidebar);
				Assert.Same(content, view.Content);
				Assert.Same(sidebar, view.GetSidebar());

				// The default sidebar width bounds are 180 and 280.
				Assert.Equal(180, view.MinSidebarWidth);
				Assert.Equal(280, view.MaxSidebarWidth);
				view.Collapsed = true;
				view.ShowSidebar = false;
				view.SidebarPosition = Gtk.PackType.End;
				view.MinSidebarWidth = 100;
				view.MaxSidebarWidth = 300;
				view.SidebarWidthFraction = 0.4;
				view.SidebarWidthUnit = Adw.LengthUnit.Sp;
				Assert.True(view.Collapsed);
				Assert.False(view.ShowSidebar);
				Assert.Equal(Gtk.PackType.End, view.SidebarPosition);
				Assert.Equal(100, view.MinSidebarWidth);
				Assert.Equal(300, view.MaxSidebarWidth);
				Assert.Equal(0.4, view.SidebarWidthFraction);
				Assert.Equal(Adw.LengthUnit.Sp, view.SidebarWidthUnit);

				// With the sidebar hidden the progress is 0; after it is shown, progress reaches 1
				// only later, so the final value is awaited.
				Assert.Equal(0, view.GetProgress());
				view.ShowSidebar = true;
				Assert.True(AppFixture.Spin(() => view.GetProgress() == 1));
			});
		}

		[Fact]
		public void SwipeAreaCoversAShownNavigationView() {
			fixture.Run(() => {
				var view = Adw.NavigationView.New();
				view.Add(Page("a"));
				var window = Gtk.Window.New();
				window.SetChild(view);
				window.Present();
				var ptr = view.Handle.DangerousGetHandle();
				// Waits until the view has a positive width, so that the swipe area is measured
				// after allocation.
				Assert.True(AppFixture.Spin(() => WidgetWidth(ptr) > 0));

				((Adw.Swipeable) view).GetSwipeArea(Adw.NavigationDirection.Back, false, out var rect);
				// A back swipe area requested with the second argument false must match the view's
				// allocated width and height.
				Assert.Equal(WidgetWidth(ptr), rect.Width);
				Assert.Equal(WidgetHeight(ptr), rect.Height);
				window.Destroy();
			});
		}
	}
}
