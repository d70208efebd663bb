/*
 * Exercises the view stack bindings through both the high-level wrappers and the raw native entry
 * points, with each widget test doing its work inside the shared fixture's Run callback. Pages are
 * added with and without names, the visible child is switched by name and through the pages
 * selection model, and titles and names are read back through the internal getters. A switcher and
 * a switcher bar are attached to the same native stack pointer. Class structs fetched with
 * g_type_class_ref are copied into managed values and through native arrays.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	/// <summary>
	/// Putting the class in the xunit collection "app" lets it share AppFixture with other classes
	/// in that collection and keeps those tests from running in parallel.
	/// </summary>
	[Collection("app")]
	public class ViewStackTests {
		private readonly AppFixture fixture;

		public ViewStackTests(AppFixture fixture) => this.fixture = fixture;

		/// <summary>
		/// g_type_class_ref returns the class struct for a GType, creating it if needed, so class
		/// memory can be read without making an instance.
		/// </summary>
		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_class_ref")]
		private static extern IntPtr ClassRef(nuint type);

		[Fact]
		public void TitledPagesAreShownAndFoundByName() {
			fixture.Run(() => {
				var stack = Adw.ViewStack.New();
				Assert.True(stack.Vhomogeneous);
				stack.SetTransitionDuration(350);
				Assert.Equal(350u, stack.TransitionDuration);
				var label1 = Gtk.Label.New("one");
				var label2 = Gtk.Label.New("two");
				var page = stack.AddTitled(label1, "first", "First page");
				stack.AddTitled(label2, "second", "Second page");
				// The first page added becomes the visible child, so its name is reported without
				// any explicit selection.
				Assert.Equal("first", stack.VisibleChildName);

				stack.SetVisibleChildName("second");
				Assert.Same(label2, stack.VisibleChild);
				Assert.Equal("second", stack.GetVisibleChildName());
				// An unknown name gives null instead of throwing.
				Assert.Null(stack.GetChildByName("nope"));
				Assert.Same(label1, stack.GetChildByName("first"));

				var first = stack.GetPage(label1);
				Assert.Same(page, first);
				// The title is read from the native page behind the wrapper, which checks that the
				// string passed to AddTitled reached native code.
				Assert.Equal("First page", Adw.Internal.ViewStackPage.GetTitle(first.Handle.DangerousGetHandle()).ConvertToString());
				Assert.Equal(2u, stack.Pages.GetNItems());
				Assert.IsType<Adw.ViewStackPage>(stack.GetPages().GetObject(1));
			});
		}

		[Fact]
		public void UnnamedPagesAndAnEmptyStackHaveNoNames() {
			fixture.Run(() => {
				var stack = Adw.ViewStack.New();
				Assert.Null(stack.VisibleChild);
				Assert.Null(stack.VisibleChildName);

				var label = Gtk.Label.New("plain");
				// With a null name the page is still added and, being the only one, becomes
				// visible, yet both the stack and the page report no name.
				var page = stack.AddNamed(label, null);
				Assert.Same(label, stack.GetVisibleChild());
				Assert.Null(stack.VisibleChildName);
				Assert.Null(Adw.Internal.ViewStackPage.GetName(page.Handle.DangerousGetHandle()).ConvertToString());

				stack.Remove(label);
				// Removing the only child empties the pages list model.
				Assert.Equal(0u, stack.Pages.GetNItems());
			});
		}

		[Fact]
		public void AKeptPageOutlivesItsRemoval() {
			fixture.Run(() => {
				var stack = Adw.ViewStack.New();
				var child = Gtk.Label.New("mail");
				var page = stack.AddTitled(child, "mail", "Mail");
				stack.Remove(child);
				// The title is read only after Remove, through the wrapper returned by AddTitled.
				Assert.Equal("Mail", Adw.Internal.ViewStackPage.GetTitle(page.Handle.DangerousGetHandle()).ConvertToString());
			});
		}

		[Fact]
		public void SwitchersFollowTheStackAndItsSelection() {
			fixture.Run(() => {
				var stack = Adw.ViewStack.New();
				var stackPtr = stack.Handle.DangerousGetHandle();
				var label1 = Gtk.Label.New("one");
				var label2 = Gtk.Label.New("two");
				stack.AddTitled(label1, "first", "First page");
				var second = stack.AddTitled(label2, "second", "Second page");

				var switcher = Adw.Internal.ViewSwitcher.New();
				// The switcher is created and configured through the internal layer, so it is a
				// raw pointer and takes the stack as a raw pointer too.
				Adw.Internal.ViewSwitcher.SetStack(switcher, stackPtr);
				Adw.Internal.ViewSwitcher.SetPolicy(switcher, Adw.ViewSwitcherPolicy.Wide);
				Assert.Equal(stackPtr, Adw.Internal.ViewSwitcher.GetStack(switcher));
				Assert.Equal(Adw.ViewSwitcherPolicy.Wide, Adw.Internal.ViewSwitcher.GetPolicy(switcher));

				var bar = Adw.Internal.ViewSwitcherBar.New();
				Adw.Internal.ViewSwitcherBar.SetStack(bar, stackPtr);
				Assert.False(Adw.Internal.ViewSwitcherBar.GetReveal(bar));
				Adw.Internal.ViewSwitcherBar.SetReveal(bar, true);
				Assert.True(Adw.Internal.ViewSwitcherBar.GetReveal(bar));
				Assert.Equal(stackPtr, Adw.Internal.ViewSwitcherBar.GetStack(bar));

				// The pages model returned here is released with Unref at the end of the test.
				var pages = Adw.Internal.ViewStack.GetPages(stackPtr);
				var secondPtr = second.Handle.DangerousGetHandle();
				// Selecting the second page through the selection model also changes the stack's
				// visible child, as the next two checks show.
				Adw.Internal.ViewStackPages.SetSelectedPage(pages, secondPtr);
				Assert.Equal(secondPtr, Adw.Internal.ViewStackPages.GetSelectedPage(pages));
				Assert.Same(label2, stack.VisibleChild);

				// The switcher and bar are never parented, so RefSink takes their floating
				// reference and Unref then releases it.
				foreach (var widget in new[] { switcher, bar }) {
					GObject.Internal.Object.RefSink(widget);
					GObject.Internal.Object.Unref(widget);
				}
				GObject.Internal.Object.Unref(pages);
			});
		}

		[Fact]
		public void ClassStructsCopyTheRealClasses() {
			var stackClass = ClassRef(Adw.Internal.ViewStack.GetGType());
			var copy = new Adw.Internal.ViewStackClassUnownedHandle(stackClass).Copy();
			// The nested parent-class fields lead to the type-class header, which holds the type
			// of the class the memory belongs to, so it equals the view stack's own GType.
			Assert.Equal((nuint) Adw.ViewStack.GetGType(), copy.GetParentClass().ParentClass.GType);

			var pageClass = ClassRef(Adw.Internal.ViewStackPage.GetGType());
			var barClass = ClassRef(Adw.Internal.ViewSwitcherBar.GetGType());
			// The class pointer is read as a one-element array, and that element is written twice
			// into a new native array that is read back with a count of 2.
			var pages = new Adw.Internal.ViewStackPageClassArrayUnownedHandle(pageClass, 1).ToArray(1);
			using var array = Adw.Internal.ViewStackPageClassArrayOwnedHandle.Create(new[] { pages[0], pages[0] });
			var back = new Adw.Internal.ViewStackPageClassArrayUnownedHandle(array.DangerousGetHandle(), 2).ToArray(2);
			Assert.Equal((nuint) Adw.ViewStackPage.GetGType(), back[1].Handle.GetParentClass().GType);
			Assert.Equal((nuint) Adw.Internal.ViewSwitcherBar.GetGType(),
				new Adw.Internal.ViewSwitcherBarClassArrayUnownedHandle(barClass, 1).ToArray(1)[0].Handle.GetParentClass().ParentClass.GType);
		}
	}
}
