/*
 * Exercises libadwaita row and page widgets through both the generated managed wrappers and the
 * raw Internal P/Invoke layer. Each test runs its body through the AppFixture shared by the "app"
 * collection, so xUnit does not run these tests in parallel with the other members of that
 * collection. The static Property and Signal descriptors read GObject properties or connect
 * signals by name on any widget, which lets tests check state that a wrapper does not expose as a
 * typed member. Several tests wrap raw instance pointers with InstanceWrapper.WrapHandle and then
 * drive the native functions directly.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class RowsAndPagesTests {
		private static readonly GObject.Property<bool, Gtk.Widget> Visible = new("visible", "Visible");
		private static readonly GObject.Property<uint, Gtk.Widget> Digits = new("digits", "Digits");
		private static readonly GObject.Signal<Gtk.Widget> Activated = new("activated", "OnActivated");

		private readonly AppFixture fixture;

		public RowsAndPagesTests(AppFixture fixture) => this.fixture = fixture;

		/// <summary>
		/// Starts at the widget's parent, so a widget never counts as inside itself, and returns
		/// false once the chain reaches a parentless root.
		/// </summary>
		private static bool IsInside(Gtk.Widget widget, Gtk.Widget ancestor) {
			for (var parent = widget.GetParent(); parent is not null; parent = parent.GetParent())
				if (parent == ancestor)
					return true;
			return false;
		}

		[Fact]
		public void ComboRowSelectsFromAStringList() {
			fixture.Run(() => {
				var row = Adw.ComboRow.New();
				// An empty combo row reports uint.MaxValue as its selection, the value GTK uses
				// for no list position, and it has no selected item.
				Assert.Equal(4294967295u, row.Selected);
				Assert.Null(row.SelectedItem);

				var list = Gtk.StringList.New(new[] { "Red", "Green", "Blue" });
				row.Model = list;
				Assert.Same(list, row.Model);
				// Compares native pointers as well as managed identity, so the getter must resolve
				// to the same GObject instance and not merely an equal wrapper.
				Assert.Equal(list.Handle.DangerousGetHandle(), ((GObject.Object) row.GetModel()).Handle.DangerousGetHandle());
				// Once a non-empty model is set, the selection moves from none to the first item,
				// index 0.
				Assert.Equal(0u, row.Selected);
				Assert.Equal("Red", ((Gtk.StringObject) row.SelectedItem).GetString());

				row.Selected = 2;
				Assert.Equal(2u, row.GetSelected());
				Assert.Equal("Blue", ((Gtk.StringObject) row.GetSelectedItem()).GetString());

				row.SetUseSubtitle(true);
				Assert.True(row.UseSubtitle);
				var listFactory = Gtk.SignalListItemFactory.New();
				row.SetListFactory(listFactory);
				Assert.Same(listFactory, row.ListFactory);
			});
		}

		[Fact]
		public void ComboRowLegacyConstructorCachesItsWrapper() {
			fixture.Run(() => {
#pragma warning disable CS0618
				// Builds the row from a construct argument through the constructor marked
				// obsolete, with CS0618 silenced only around that call.
				var legacy = new Adw.ComboRow(new GObject.ConstructArgument("enable-search", new GObject.Value(true)));
#pragma warning restore CS0618
				Assert.True(legacy.EnableSearch);
				// NewFromPointer, given the row's own handle, must return the very same wrapper
				// object and not create a second one.
				Assert.Same(legacy, Adw.ComboRow.NewFromPointer(legacy.Handle.DangerousGetHandle(), false));
			});
		}

		[Fact]
		public void PasswordEntryRowEditsItsText() {
			fixture.Run(() => {
				var row = Adw.PasswordEntryRow.New();
				var changes = 0;
				row.OnChanged += (_, _) => changes++;

				row.SetText("hunter2");
				Assert.Equal("hunter2", row.GetText());
				Assert.Equal("hun", row.GetChars(0, 3));
				// A single SetText raises exactly one changed notification.
				Assert.Equal(1, changes);

				var position = 7;
				// Length -1 inserts the whole string, and position is advanced past the insert: it
				// starts at 7, the end of the seven-character text, and one inserted character
				// moves it to 8.
				row.InsertText("!", -1, ref position);
				Assert.Equal("hunter2!", row.Text_);
				Assert.Equal(8, position);
			});
		}

		[Fact]
		public void EntryRowsTakeConstructArguments() {
			fixture.Run(() => {
				// The native instance is created through the handle factory and wrapped without
				// taking ownership; the second half checks that the public constructor applies the
				// same text property.
				var handle = Adw.Internal.EntryRowHandle.Create<Adw.PasswordEntryRow>(new[] { new GObject.ConstructArgument("text", new GObject.Value("s3cret")) });
				var row = GObject.Internal.InstanceWrapper.WrapHandle<Adw.PasswordEntryRow>(handle.DangerousGetHandle(), false);
				Assert.Equal("s3cret", row.GetText());

				var other = new Adw.PasswordEntryRow(new GObject.ConstructArgument("text", new GObject.Value("hunter2")));
				Assert.Equal("hunter2", other.GetText());
			});
		}

		[Fact]
		public void SplitButtonClicksAndPopsUp() {
			fixture.Run(() => {
				var button = Adw.SplitButton.New();
				var clicks = 0;
				button.OnClicked += (_, _) => clicks++;
				button.SetIconName("document-open-symbolic");
				Assert.Equal("document-open-symbolic", button.IconName);
				var menu = Gio.Menu.New();
				button.SetMenuModel(menu);
				Assert.Same(menu, button.MenuModel);
				var window = Gtk.Window.New();
				window.SetChild(button);
				window.Present();

				// The clicked handler is counted through Spin and not read right after Activate
				// returns.
				Assert.True(button.Activate());
				Assert.True(AppFixture.Spin(() => clicks == 1));
				// The popover is fetched before Popup so that its visible property can be checked
				// through the name-based descriptor as it turns on and off.
				var popover = button.Popover;
				button.Popup();
				Assert.True(AppFixture.Spin(() => Visible.Get(popover)));
				button.Popdown();
				Assert.True(AppFixture.Spin(() => !Visible.Get(popover)));
				window.Destroy();
			});
		}

		[Fact]
		public void ActionRowNativeLayerTakesPrefixAndSuffix() {
			fixture.Run(() => {
				var ptr = Adw.Internal.ActionRow.New();
				var row = GObject.Internal.InstanceWrapper.WrapHandle<Gtk.Widget>(ptr, false);
				GObject.Internal.Object.RefSink(ptr);
				GObject.Internal.Object.Unref(ptr);
				var prefix = Gtk.Label.New("prefix");
				var suffix = Gtk.Label.New("suffix");
				Adw.Internal.ActionRow.AddPrefix(ptr, prefix.Handle.DangerousGetHandle());
				Adw.Internal.ActionRow.AddSuffix(ptr, suffix.Handle.DangerousGetHandle());
				// Prefix and suffix are checked by walking up the parent chain, because the row
				// places them inside internal containers and not as direct children.
				Assert.True(IsInside(prefix, row));
				Assert.True(IsInside(suffix, row));
				Adw.Internal.ActionRow.Remove(ptr, prefix.Handle.DangerousGetHandle());
				Assert.Null(prefix.GetParent());

				// The owned UTF-8 handle is disposed right after SetSubtitle, so the read-back
				// below confirms that the row kept its own copy of the text.
				using (var subtitle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create("Details"))
					Adw.Internal.ActionRow.SetSubtitle(ptr, subtitle);
				Assert.Equal("Details", Adw.Internal.ActionRow.GetSubtitle(ptr).ConvertToString());
				Assert.Equal(0, Adw.Internal.ActionRow.GetSubtitleLines(ptr));

				var activations = 0;
				Activated.Connect(row, (_, _) => activations++);
				// Activate on the native row emits activated before it returns, so the count is
				// already 1.
				Adw.Internal.ActionRow.Activate(ptr);
				Assert.Equal(1, activations);
			});
		}

		[Fact]
		public void ActionRowClassStructsCopyFieldByField() {
			fixture.Run(() => {
				var row = GObject.Internal.InstanceWrapper.WrapHandle<Gtk.Widget>(Adw.Internal.ActionRow.New(), false);
				// Reads the class pointer stored at the start of the instance and copies the class
				// struct; GetParentClass followed by three ParentClass steps reaches the embedded
				// type class, whose GType must be the action row type.
				var klass = new Adw.Internal.ActionRowClassUnownedHandle(Marshal.ReadIntPtr(row.Handle.DangerousGetHandle())).Copy();
				Assert.Equal(Adw.Internal.ActionRow.GetGType(), klass.GetParentClass().ParentClass.ParentClass.ParentClass.GType);
				Assert.NotNull(klass.GetActivate());

				// The middle element comes from a freshly created empty class struct, so copied
				// and new entries are mixed; elements 0 and 2 must round-trip with their activate
				// pointer still set.
				using var array = Adw.Internal.ActionRowClassArrayOwnedHandle.Create(new[] {
					new Adw.ActionRowClass(klass), new Adw.ActionRowClass(Adw.Internal.ActionRowClassOwnedHandle.Create()), new Adw.ActionRowClass(klass) });
				// The element count given when reading back must match the three elements written.
				var back = new Adw.Internal.ActionRowClassArrayUnownedHandle(array.DangerousGetHandle(), 3).ToArray(3);
				Assert.NotNull(back[0].Handle.GetActivate());
				Assert.NotNull(back[2].Handle.GetActivate());
			});
		}

		[Fact]
		public void SpinRowHandleCreatesASpinRow() {
			fixture.Run(() => {
				var handle = Adw.Internal.SpinRowHandle.Create(new[] { new GObject.ConstructArgument("digits", new GObject.Value(2u)) });
				var row = GObject.Internal.InstanceWrapper.WrapHandle<Gtk.Widget>(handle.DangerousGetHandle(), false);
				Assert.Equal(2u, Digits.Get(row));
			});
		}

		/// <summary>
		/// Creates a group from its GType with no construct properties and wraps the pointer
		/// without taking ownership.
		/// </summary>
		private static Adw.PreferencesGroup NewGroup() =>
			GObject.Internal.InstanceWrapper.WrapHandle<Adw.PreferencesGroup>(GObject.Internal.Object.NewWithProperties(Adw.PreferencesGroup.GetGType(), Array.Empty<GObject.ConstructArgument>()), false);

		[Fact]
		public void PreferencesPageOrdersItsGroups() {
			fixture.Run(() => {
				var page = Adw.PreferencesPage.New();
				var first = NewGroup();
				var second = NewGroup();
				page.Add(second);
				// Inserting at 0 places first ahead of the already added second, giving the order
				// first, second.
				page.Insert(first, 0);
				Assert.Same(first, page.GetGroup(0));
				Assert.Same(second, page.GetGroup(1));
				// An index past the end yields null and does not throw.
				Assert.Null(page.GetGroup(2));
				// Removing first shifts second down to index 0 and leaves index 1 empty.
				page.Remove(first);
				Assert.Same(second, page.GetGroup(0));
				Assert.Null(page.GetGroup(1));
				page.Title = "General";
				page.SetDescription("Basics");
				page.IconName = "emblem-system-symbolic";
				page.SetName("general");
				Assert.Equal("General", page.GetTitle());
				Assert.Equal("Basics", page.Description);
				Assert.Equal("emblem-system-symbolic", page.GetIconName());
				Assert.Equal("general", page.Name);
				var banner = Adw.Banner.New("Offline");
				page.Banner = banner;
				Assert.Same(banner, page.GetBanner());
			});
		}
	}
}
