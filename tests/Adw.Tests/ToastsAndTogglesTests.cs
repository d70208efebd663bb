/*
 * Tests toast overlays and toggle groups. The toast test presents a window so that a timed toast
 * can run out, and checks that each toast's dismissed signal fires once, whether the toast times
 * out, is dismissed directly or is cleared with the rest. The toggle test checks that name lookups
 * and positional indexes stay in step as toggles are added and removed.
 */
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class ToastsAndTogglesTests {
		private readonly AppFixture fixture;

		public ToastsAndTogglesTests(AppFixture fixture) => this.fixture = fixture;

		[Fact]
		public void OverlayShowsAndDismissesToasts() {
			fixture.Run(() => {
				var window = Gtk.Window.New();
				var overlay = Adw.ToastOverlay.New();
				var label = Gtk.Label.New("content");
				overlay.SetChild(label);
				window.SetChild(overlay);
				window.Present();
				Assert.Same(label, overlay.GetChild());
				Assert.Same(label, overlay.Child);

				var timed = Adw.Toast.New("Saved");
				// The default timeout is 5; setting it to 1 lets the dismissal arrive within the
				// Spin wait.
				Assert.Equal(5u, timed.Timeout);
				timed.Timeout = 1;
				var timedDismissed = 0;
				timed.OnDismissed += (sender, _) => {
					Assert.Same(timed, sender);
					timedDismissed++;
				};
				overlay.AddToast(timed);
				Assert.True(AppFixture.Spin(() => timedDismissed > 0));
				// Spin returning false over the 1.5 wait shows that no second dismissal arrived.
				Assert.False(AppFixture.Spin(() => timedDismissed > 1, 1.5));

				var dismissed = Adw.Toast.New("Dismissed");
				var dismissedCount = 0;
				dismissed.OnDismissed += (_, _) => dismissedCount++;
				overlay.AddToast(dismissed);
				dismissed.Dismiss();
				Assert.Equal(1, dismissedCount);
				// A second Dismiss on an already dismissed toast emits nothing more.
				dismissed.Dismiss();
				Assert.Equal(1, dismissedCount);

				var shown = Adw.Toast.New("Shown");
				// The parenthesised target is parsed off, leaving only app.open as the action
				// name.
				shown.SetDetailedActionName("app.open('file')");
				Assert.Equal("app.open", shown.ActionName);
				var queued = Adw.Toast.New("Queued");
				var cleared = 0;
				shown.OnDismissed += (_, _) => cleared++;
				queued.OnDismissed += (_, _) => cleared++;
				overlay.AddToast(shown);
				overlay.AddToast(queued);
				// DismissAll clears both the shown toast and the one still queued, with one signal
				// for each.
				overlay.DismissAll();
				Assert.Equal(2, cleared);
				window.Destroy();
			});
		}

		[Fact]
		public void ToggleGroupSelectsByNameAndIndex() {
			fixture.Run(() => {
				var group = Adw.ToggleGroup.New();
				var list = Adw.Toggle.New();
				Assert.True(list.Enabled);
				list.Name = "list";
				var grid = Adw.Toggle.New();
				grid.SetName("grid");
				group.Add(list);
				group.Add(grid);
				Assert.Equal(2u, group.NToggles);
				Assert.Equal(2u, group.GetToggles().GetNItems());

				group.SetActiveName("grid");
				Assert.Equal(1u, group.Active);
				Assert.Equal("grid", group.ActiveName);
				Assert.Equal(1u, grid.GetIndex());
				Assert.Same(grid, group.GetToggleByName("grid"));
				Assert.Same(list, group.GetToggle(0));
				Assert.Null(group.GetToggleByName("x"));
				Assert.Null(group.GetToggle(2));

				group.Active = 0;
				Assert.Equal("list", group.GetActiveName());
				group.Remove(list);
				// Removing list shifts grid from index 1 to index 0.
				Assert.Equal(0u, grid.GetIndex());
				group.RemoveAll();
				Assert.Equal(0u, group.GetNToggles());
				// With no toggles left, the active index falls back to uint.MaxValue and the
				// active name to null, while the removed toggle keeps its own name.
				Assert.Equal(4294967295u, group.Active);
				Assert.Null(group.ActiveName);
				Assert.Equal("grid", grid.Name);

				group.Homogeneous = true;
				group.CanShrink = false;
				((Gtk.Orientable) group).Orientation = Gtk.Orientation.Vertical;
				Assert.True(group.GetHomogeneous());
				Assert.False(group.GetCanShrink());
				Assert.Equal(Gtk.Orientation.Vertical, group.GetOrientation());
			});
		}
	}
}
