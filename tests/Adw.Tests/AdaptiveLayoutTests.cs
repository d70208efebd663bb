/*
 * Each test body runs on the application thread through the shared fixture. The tests check that
 * breakpoint conditions print, parse and combine into text, and that a breakpoint inside a
 * BreakpointBin applies its setter and then undoes it as the window's width crosses the threshold.
 * They also check that a breakpoint keeps its own condition and can clear it, and that a
 * MultiLayoutView moves a child between same-named slots of its layouts. The static Property
 * descriptors reach GTK properties by name wherever the tests need them.
 */
using Xunit;

namespace Adw.Tests {
	/// <summary>
	/// Every test class joins the "app" collection, so xUnit builds one AppFixture for all of them
	/// and runs their tests one at a time rather than in parallel.
	/// </summary>
	[Collection("app")]
	public class AdaptiveLayoutTests {
		/// <summary>
		/// Each descriptor pairs the GObject property name with a managed name and is typed by
		/// value and owner, so Get and Set work on any widget or window passed to them.
		/// </summary>
		private static readonly GObject.Property<int, Gtk.Widget> WidthRequest = new("width-request", "WidthRequest");
		private static readonly GObject.Property<int, Gtk.Widget> HeightRequest = new("height-request", "HeightRequest");
		private static readonly GObject.Property<bool, Gtk.Widget> Visible = new("visible", "Visible");
		private static readonly GObject.Property<int, Gtk.Window> DefaultWidth = new("default-width", "DefaultWidth");
		private static readonly GObject.Property<int, Gtk.Window> DefaultHeight = new("default-height", "DefaultHeight");

		private readonly AppFixture fixture;

		public AdaptiveLayoutTests(AppFixture fixture) => this.fixture = fixture;

		[Fact]
		public void ConditionsPrintParseAndCombine() {
			fixture.Run(() => {
				var narrow = Adw.BreakpointCondition.NewLength(Adw.BreakpointConditionLengthType.MaxWidth, 400, Adw.LengthUnit.Sp);
				// Interpolation goes through ToString, which prints the unit as a suffix (400 with
				// Sp gives "400sp") in the same syntax Parse reads back on the next line.
				Assert.Equal("max-width: 400sp", $"{narrow}");
				Assert.Equal("max-width: 400sp", Adw.BreakpointCondition.Parse(narrow.ToString())!.ToString());

				const string text = "min-width: 400px and max-aspect-ratio: 4/3";
				var ratio = Adw.BreakpointCondition.NewRatio(Adw.BreakpointConditionRatioType.MaxAspectRatio, 4, 3);
				var both = Adw.BreakpointCondition.NewAnd(Adw.BreakpointCondition.NewLength(Adw.BreakpointConditionLengthType.MinWidth, 400, Adw.LengthUnit.Px), ratio);
				Assert.Equal(text, both.ToString());
				// An Or prints a simple operand bare but puts an And operand in parentheses,
				// giving "max-width: 400sp or (min-width: 400px and max-aspect-ratio: 4/3)".
				var either = Adw.BreakpointCondition.NewOr(narrow, both);
				Assert.Equal("max-width: 400sp or (" + text + ")", either.ToString());
			});
		}

		[Fact]
		public void CombinedConditionsKeepTheirOperands() {
			fixture.Run(() => {
				var ratio = Adw.BreakpointCondition.NewRatio(Adw.BreakpointConditionRatioType.MinAspectRatio, 16, 9);
				// The combined condition is disposed at once; the next line shows that the ratio
				// operand's own wrapper still prints afterwards.
				Adw.BreakpointCondition.NewOr(ratio, Adw.BreakpointCondition.NewLength(Adw.BreakpointConditionLengthType.MaxHeight, 300, Adw.LengthUnit.Pt)).Dispose();
				Assert.Equal("min-aspect-ratio: 16/9", ratio.ToString());

				var copy = ratio.Copy();
				// Free releases the copy at once and closes its handle, and the Dispose that
				// follows checks that a second release on a closed handle does not throw.
				copy.Free();
				Assert.True(copy.Handle.IsClosed);
				copy.Dispose();
			});
		}

		[Fact]
		public void GarbageDoesNotParse() {
			fixture.Run(() => {
				// Unreadable text gives null rather than an exception.
				Assert.Null(Adw.BreakpointCondition.Parse("junk"));
			});
		}

		[Fact]
		public void BreakpointAppliesAtNarrowWidth() {
			fixture.Run(() => {
				var label = Gtk.Label.New("Sidebar");
				var bin = Adw.BreakpointBin.New();
				bin.SetChild(label);
				// The bin gets a size request of 100 by 100, kept below the 300 by 200 window it
				// is placed in.
				WidthRequest.Set(bin, 100);
				HeightRequest.Set(bin, 100);

				// At the window's width of 300 the max-width of 400px holds; at 600 later on it no
				// longer does.
				var breakpoint = Adw.Breakpoint.New(Adw.BreakpointCondition.NewLength(Adw.BreakpointConditionLengthType.MaxWidth, 400, Adw.LengthUnit.Px));
				// While the breakpoint is active the label is hidden; when it is unapplied the
				// label's earlier value, visible, comes back.
				breakpoint.AddSetter(label, "visible", new GObject.Value(false));
				int applied = 0, unapplied = 0;
				// The counters are changed by signal handlers that run on this thread while Spin
				// iterates the main loop, so the Spin conditions can read them directly.
				breakpoint.OnApply += (_, _) => applied++;
				breakpoint.OnUnapply += (_, _) => unapplied++;
				bin.AddBreakpoint(breakpoint);

				var window = Gtk.Window.New();
				DefaultWidth.Set(window, 300);
				DefaultHeight.Set(window, 200);
				window.SetChild(bin);
				window.Present();
				try {
					Assert.True(AppFixture.Spin(() => applied == 1));
					// The getter method and the property must both hand back the same wrapper
					// instance that was added.
					Assert.Same(breakpoint, bin.GetCurrentBreakpoint());
					Assert.Same(breakpoint, bin.CurrentBreakpoint);
					Assert.False(Visible.Get(label));

					// Widening to 600 ends the condition, so unapply fires once, the current
					// breakpoint becomes null, the label shows again, and applied stays at 1.
					DefaultWidth.Set(window, 600);
					Assert.True(AppFixture.Spin(() => unapplied == 1));
					Assert.Null(bin.GetCurrentBreakpoint());
					Assert.True(Visible.Get(label));
					Assert.Equal(1, applied);
				} finally {
					// A toplevel stays alive until it is destroyed, so the finally block ends it
					// even when an assertion fails, and later tests do not find it.
					window.Destroy();
				}
			});
		}

		[Fact]
		public void BreakpointConditionIsCopiedAndClears() {
			fixture.Run(() => {
				var breakpoint = Adw.Breakpoint.New(Adw.BreakpointCondition.NewLength(Adw.BreakpointConditionLengthType.MinHeight, 200, Adw.LengthUnit.Px));
				Assert.Equal("min-height: 200px", breakpoint.GetCondition()!.ToString());

				using (var condition = Adw.BreakpointCondition.Parse("max-width: 500px")!)
					breakpoint.SetCondition(condition);
				// The condition object was disposed when the using block ended, so this text shows
				// that the breakpoint kept a copy of its own.
				Assert.Equal("max-width: 500px", breakpoint.Condition.ToString());

				breakpoint.SetCondition(null);
				Assert.Null(breakpoint.GetCondition());
			});
		}

		[Fact]
		public void MultiLayoutViewSwitchesToTheNamedLayout() {
			fixture.Run(() => {
				var wideSlot = Adw.LayoutSlot.New("side");
				Assert.Equal("side", wideSlot.GetSlotId());
				var wide = Adw.Layout.New(wideSlot);
				wide.SetName("wide");
				Assert.Equal("wide", wide.GetName());
				Assert.Same(wideSlot, wide.GetContent());

				var narrowSlot = Adw.LayoutSlot.New("side");
				var narrow = Adw.Layout.New(narrowSlot);
				narrow.SetName("narrow");

				var viewPtr = Adw.Internal.MultiLayoutView.New();
				foreach (var layout in new[] { wide, narrow }) {
					// AddLayout keeps the reference it is given, so one is added first to leave
					// each wrapper's own reference in place.
					GObject.Internal.Object.Ref(layout.Handle.DangerousGetHandle());
					Adw.Internal.MultiLayoutView.AddLayout(viewPtr, layout.Handle.DangerousGetHandle());
				}
				var side = Gtk.Label.New("Side");
				// Both layouts have a slot with the id "side", so this one child belongs in
				// whichever layout is current, which is the first one added, as the next assertion
				// shows.
				using (var id = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create("side"))
					Adw.Internal.MultiLayoutView.SetChild(viewPtr, id, side.Handle.DangerousGetHandle());
				Assert.Equal(wide.Handle.DangerousGetHandle(), Adw.Internal.MultiLayoutView.GetLayout(viewPtr));

				var window = Gtk.Window.New();
				window.SetChild(GObject.Internal.InstanceWrapper.WrapHandle<Gtk.Widget>(viewPtr, false));
				window.Present();
				try {
					// The comparison is by reference, so it holds only once the label sits in the
					// wide slot and GetParent returns the cached wrapper of that same slot.
					Assert.True(AppFixture.Spin(() => side.GetParent() == wideSlot));
					using (var name = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create("narrow"))
						Adw.Internal.MultiLayoutView.SetLayoutName(viewPtr, name);
					Assert.Equal("narrow", Adw.Internal.MultiLayoutView.GetLayoutName(viewPtr).ConvertToString());
					Assert.Equal(narrow.Handle.DangerousGetHandle(), Adw.Internal.MultiLayoutView.GetLayout(viewPtr));
					// Switching the layout by name moves the same label into the slot with the
					// same id in the narrow layout.
					Assert.True(AppFixture.Spin(() => side.GetParent() == narrowSlot));
				} finally {
					window.Destroy();
				}
			});
		}
	}
}
