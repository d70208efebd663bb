/*
 * Tests the wrap box, wrap layout and window title bindings inside the shared fixture. Checks
 * cover child order after each insert, reorder and remove, and that properties set on the box show
 * on its layout manager. The window title must keep the strings passed to its native constructor.
 * A g_type_query binding supplies native class sizes to compare with the managed class-data
 * structs, and class structs read through an instance's first pointer are copied into and back out
 * of native arrays.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class WrapTests {
		private readonly AppFixture fixture;

		public WrapTests(AppFixture fixture) => this.fixture = fixture;

		/// <summary>
		/// Children walks from the first child through each next sibling until null, so the list
		/// follows the box's own child order.
		/// </summary>
		private static List<Gtk.Widget> Children(Gtk.Widget parent) {
			var children = new List<Gtk.Widget>();
			for (var child = parent.GetFirstChild(); child is not null; child = child.GetNextSibling())
				children.Add(child);
			return children;
		}

		[Fact]
		public void WrapBoxChildrenFollowEachChange() {
			fixture.Run(() => {
				var box = Adw.WrapBox.New();
				Assert.Equal(Adw.WrapPolicy.Natural, box.WrapPolicy);
				box.SetLineSpacing(4);
				box.SetNaturalLineLengthUnit(Adw.LengthUnit.Sp);
				Assert.Equal(4, box.LineSpacing);
				Assert.Equal(Adw.LengthUnit.Sp, box.NaturalLineLengthUnit);
				var a = Gtk.Label.New("a");
				var b = Gtk.Label.New("b");
				var c = Gtk.Label.New("c");
				var d = Gtk.Label.New("d");

				box.Append(a);
				box.Prepend(b);
				Assert.Equal(new Gtk.Widget[] { b, a }, Children(box));
				box.InsertChildAfter(c, b);
				// A null sibling inserts at the start: after Append a, Prepend b and c after b the
				// order is b, c, a, and d then goes in front.
				box.InsertChildAfter(d, null);
				Assert.Equal(new Gtk.Widget[] { d, b, c, a }, Children(box));
				// A null sibling moves a to the front (a, d, b, c), then d moves after c, giving
				// a, b, c, d.
				box.ReorderChildAfter(a, null);
				box.ReorderChildAfter(d, c);
				Assert.Equal(new Gtk.Widget[] { a, b, c, d }, Children(box));
				box.Remove(b);
				Assert.Equal(new Gtk.Widget[] { a, c, d }, Children(box));
				// Removing a child also clears its parent.
				Assert.Null(b.GetParent());
				box.RemoveAll();
				Assert.Empty(Children(box));
				Assert.Null(a.GetParent());
			});
		}

		[Fact]
		public void WrapBoxLayoutManagerWrapsAsWrapLayout() {
			fixture.Run(() => {
				var box = Adw.WrapBox.New();
				box.ChildSpacing = 6;
				box.Justify = Adw.JustifyMode.Fill;
				// The box's layout manager is a WrapLayout, and the spacing and justify values set
				// on the box are read back from it.
				var layout = Assert.IsType<Adw.WrapLayout>(box.GetLayoutManager());
				Assert.Equal(6, layout.ChildSpacing);
				Assert.Equal(Adw.JustifyMode.Fill, layout.Justify);
			});
		}

		[Fact]
		public void WindowTitleNativeLayerKeepsBothStrings() {
			fixture.Run(() => {
				// Both owned string handles are freed at the end of scope, so the later getters
				// show that the window title has kept its own strings.
				using var title = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create("Title");
				using var subtitle = GLib.Internal.NonNullableUtf8StringOwnedHandle.Create("Sub");
				// RefSink takes the new widget's floating reference, and the Unref below releases
				// it.
				var ptr = GObject.Internal.Object.RefSink(Adw.Internal.WindowTitle.New(title, subtitle));
				Assert.Equal("Title", Adw.Internal.WindowTitle.GetTitle(ptr).ConvertToString());
				Assert.Equal("Sub", Adw.Internal.WindowTitle.GetSubtitle(ptr).ConvertToString());
				GObject.Internal.Object.Unref(ptr);
			});
		}

		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_query")]
		private static extern void TypeQuery(nuint type, out TypeQueryData query);

		/// <summary>
		/// Fields follow the native type-query struct in order (type, name, class size, instance
		/// size) so the out parameter lines up with it.
		/// </summary>
		private struct TypeQueryData {
			public nuint Type;
			public IntPtr Name;
			public uint ClassSize;
			public uint InstanceSize;
		}

		private static uint ClassSize(GObject.Type type) {
			TypeQuery(type, out var query);
			return query.ClassSize;
		}

		[Fact]
		public void ClassStructsMatchTheNativeClasses() {
			fixture.Run(() => {
				// Each managed class-data struct must take exactly as many bytes as the native
				// class size reported for its type.
				Assert.Equal(ClassSize(Adw.WrapBox.GetGType()), (uint) Marshal.SizeOf<Adw.Internal.WrapBoxClassData>());
				Assert.Equal(ClassSize(Adw.WrapLayout.GetGType()), (uint) Marshal.SizeOf<Adw.Internal.WrapLayoutClassData>());
				Assert.Equal(ClassSize(Adw.Internal.WindowTitle.GetGType()), (uint) Marshal.SizeOf<Adw.Internal.WindowTitleClassData>());

				var box = Adw.WrapBox.New();
				// The first pointer in a GObject instance is its class pointer, so reading it
				// gives the box's class struct.
				var native = new Adw.Internal.WrapBoxClassUnownedHandle(Marshal.ReadIntPtr(box.Handle.DangerousGetHandle()));
				// The array holds a default class and a copy of the real one, and index 1 is read
				// back to check that the copy survived the round trip.
				var classes = new[] { new Adw.WrapBoxClass(), new Adw.WrapBoxClass(native.Copy()) };
				using var array = Adw.Internal.WrapBoxClassArrayOwnedHandle.Create(classes);
				var copies = new Adw.Internal.WrapBoxClassArrayUnownedHandle(array.DangerousGetHandle(), 2).ToArray(2);
				Assert.Equal((nuint) Adw.WrapBox.GetGType(), copies[1].Handle.GetParentClass().ParentClass.GType);

				var layout = Adw.WrapLayout.New();
				var layoutClass = new Adw.Internal.WrapLayoutClassUnownedHandle(Marshal.ReadIntPtr(layout.Handle.DangerousGetHandle()));
				Assert.Equal((nuint) Adw.WrapLayout.GetGType(), layoutClass.GetParentClass().ParentClass.GType);
			});
		}
	}
}
