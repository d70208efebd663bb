/*
 * Checks small libadwaita widgets (bin, banner, button content, status page, spinner and its
 * paintable) by setting values and reading them back through both property accessors and getter
 * methods. Tests that need a realized widget place it in a presented Gtk.Window and destroy the
 * window afterwards, in a finally block where an assertion could otherwise leave it open.
 * Descendants walks the widget tree so a test can find an internal child, such as the banner's
 * button, by its accessible role. RunDispose is bound directly to GObject so a test can force
 * disposal and observe the destroy signal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class SimpleWidgetsTests {
		private readonly AppFixture fixture;

		public SimpleWidgetsTests(AppFixture fixture) => this.fixture = fixture;

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_object_run_dispose")]
		private static extern void RunDispose(IntPtr instance);

		private static readonly GObject.Signal<Adw.Spinner> DestroySignal = new("destroy", "OnDestroy");

		/// <summary>
		/// Pre-order traversal: each child is yielded before its own subtree, then its next sibling
		/// follows; a widget with no children yields nothing.
		/// </summary>
		private static IEnumerable<Gtk.Widget> Descendants(Gtk.Widget widget) {
			for (var child = widget.GetFirstChild(); child is not null; child = child.GetNextSibling()) {
				yield return child;
				foreach (var inner in Descendants(child))
					yield return inner;
			}
		}

		[Fact]
		public void BinHoldsOneChild() {
			fixture.Run(() => {
				var bin = Adw.Bin.New();
				var label = Gtk.Label.New("inside");
				bin.SetChild(label);
				Assert.Same(label, bin.GetChild());
				// Setting Child to null detaches the label and leaves the bin empty.
				bin.Child = null;
				Assert.Null(bin.Child);
			});
		}

		[Fact]
		public void BannerButtonClickFiresOnce() {
			fixture.Run(() => {
				var banner = Adw.Banner.New("Offline");
				banner.ButtonLabel = "Retry";
				banner.Revealed = true;
				Assert.Equal("Retry", banner.ButtonLabel);
				Assert.True(banner.Revealed);
				var senders = new List<Adw.Banner>();
				banner.OnButtonClicked += (sender, _) => senders.Add(sender);
				var window = Gtk.Window.New();
				window.SetChild(banner);
				window.Present();
				try {
					// Single throws unless exactly one descendant has the button role, so the
					// lookup fails loudly if the banner's internal layout changes.
					var button = Descendants(banner).Single(w => Gtk.Internal.Accessible.GetAccessibleRole(w.Handle.DangerousGetHandle()) == Gtk.AccessibleRole.Button);
					// A button ignores activation until it is realized; once it is, the click
					// follows after a short delay.
					Assert.True(AppFixture.Spin(() => {
						// Activate is repeated only while no click has arrived, so later
						// iterations queue no extra clicks.
						if (senders.Count == 0)
							button.Activate();
						return senders.Count > 0;
					}));
					// Waits out the 0.5 timeout with a condition that never holds, giving any
					// stray second click time to arrive before the sender list is checked for
					// exactly one entry.
					AppFixture.Spin(() => false, 0.5);
					Assert.Equal(new[] { banner }, senders);
				} finally {
					window.Destroy();
				}
			});
		}

		[Fact]
		public void BannerTakesADetailedActionName() {
			fixture.Run(() => {
				var banner = Adw.Banner.New("Offline");
				banner.SetDetailedActionName("app.retry");
				Assert.Equal("app.retry", banner.GetActionName());
				Assert.Equal("app.retry", banner.ActionName);
				Assert.Null(banner.GetActionTargetValue());

				// The detailed form "name::target" splits into the action name and a string target
				// value.
				banner.SetDetailedActionName("app.retry::now");
				Assert.Equal("app.retry", banner.GetActionName());
				Assert.Equal("now", banner.GetActionTargetValue()!.GetString());
			});
		}

		[Fact]
		public void ButtonContentSettingsReadBack() {
			fixture.Run(() => {
				var content = Adw.ButtonContent.New();
				content.IconName = "document-open-symbolic";
				content.Label = "_Open";
				content.UseUnderline = true;
				Assert.Equal("document-open-symbolic", content.GetIconName());
				Assert.Equal("_Open", content.GetLabel());
				Assert.True(content.GetUseUnderline());
				Assert.False(content.CanShrink);

				content.SetCanShrink(true);
				content.SetLabel("Open");
				Assert.True(content.GetCanShrink());
				Assert.Equal("Open", content.Label);
			});
		}

		[Fact]
		public void StatusPageSettingsReadBack() {
			fixture.Run(() => {
				var page = Adw.StatusPage.New();
				page.Title = "No Results";
				Assert.Equal("No Results", page.GetTitle());
				// libadwaita 1.10 reads an unset description as "", an unset icon name as NULL.
				Assert.Equal("", page.Description);
				Assert.Null(page.GetIconName());
				page.SetDescription("Try a different search");
				Assert.Equal("Try a different search", page.GetDescription());

				page.SetIconName("edit-find-symbolic");
				Assert.Equal("edit-find-symbolic", page.IconName);
				var label = Gtk.Label.New("child");
				page.SetChild(label);
				Assert.Same(label, page.GetChild());
				Assert.Same(label, page.Child);

				var paintable = Adw.SpinnerPaintable.New(Adw.Spinner.New());
				page.SetPaintable(paintable);
				Assert.Same(paintable, page.Paintable);
				// The paintable getter's result is cast to GObject.Object so that its native
				// pointer can be compared with the paintable's own.
				Assert.Equal(paintable.Handle.DangerousGetHandle(), ((GObject.Object) page.GetPaintable()!).Handle.DangerousGetHandle());
				page.SetPaintable(null);
				Assert.Null(page.GetPaintable());
			});
		}

		[Fact]
		public void SpinnerSpinsAndItsPaintableDrawsForIt() {
			fixture.Run(() => {
				var spinner = Adw.Spinner.New();
				var paintable = Adw.SpinnerPaintable.New(spinner);
				Assert.Same(spinner, paintable.GetWidget());
				Assert.Same(spinner, paintable.Widget);
				// A square spinner of no fixed size whose frames change.
				Assert.Equal(1, paintable.GetIntrinsicAspectRatio());
				Assert.Equal(Gdk.PaintableFlags.StaticSize, paintable.GetFlags());
				// With no specified size and a 64 by 48 default, a square ratio fits the smaller
				// side, so both dimensions come out as 48.
				paintable.ComputeConcreteSize(0, 0, 64, 48, out var width, out var height);
				Assert.Equal((48.0, 48.0), (width, height));

				var window = Gtk.Window.New();
				window.SetChild(spinner);
				var invalidations = 0;
				paintable.OnInvalidateContents += (_, _) => invalidations++;
				window.Present();
				try {
					// Requiring more than one invalidation shows that the spinner keeps producing
					// frames, not only an initial redraw.
					Assert.True(AppFixture.Spin(() => invalidations > 1));
				} finally {
					window.Destroy();
				}
				paintable.SetWidget(null);
				Assert.Null(paintable.GetWidget());

				// While the spinner is destroyed, GTK gives it no accessibility context.
				Exception? error = new("destroy was not emitted");
				Gtk.ATContext? context = null;
				DestroySignal.Connect(spinner, (s, _) => error = Record.Exception(() => context = s.GetAtContext()));
				RunDispose(spinner.Handle.DangerousGetHandle());
				Assert.Null(error);
				Assert.Null(context);
			});
		}

		[Fact]
		public void WidgetsShareAccessibleAndBuildableCalls() {
			fixture.Run(() => {
				var bin = Adw.Bin.New();
				// Each widget type reports its own default role, and the setter then overrides the
				// bin's role.
				Assert.Equal(Gtk.AccessibleRole.Generic, bin.GetAccessibleRole());
				Assert.Equal(Gtk.AccessibleRole.ProgressBar, Adw.Spinner.New().GetAccessibleRole());
				Assert.Equal(Gtk.AccessibleRole.Group, Adw.Banner.New("Offline").AccessibleRole);
				bin.AccessibleRole = Gtk.AccessibleRole.Status;
				Assert.Equal(Gtk.AccessibleRole.Status, bin.GetAccessibleRole());
				Assert.Null(bin.GetAccessibleId());
				Assert.Null(bin.GetBuildableId());
			});
		}
	}
}
