/*
 * These tests drive AboutWindow, AboutDialog and MessageDialog through raw pointers and the
 * internal calls, passing strings as owned UTF-8 handles that using blocks free after each call.
 * Each dialog test ends the native object it made: the about window is destroyed, the about dialog
 * is ref-sunk and unreferenced, and the message dialog is destroyed and then unreferenced. The
 * last test runs outside fixture.Run. It copies real class structures, also into arrays of copies,
 * and checks that their GType fields and function slots survive the copying.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using AboutDialog = Adw.Internal.AboutDialog;
using AboutWindow = Adw.Internal.AboutWindow;
using MessageDialog = Adw.Internal.MessageDialog;

namespace Adw.Tests {
	[Collection("app")]
	public class DialogTests {
		private readonly AppFixture fixture;

		public DialogTests(AppFixture fixture) => this.fixture = fixture;

		/// <summary>
		/// Returns the class structure of a type, initialising the class on first use; the copies
		/// below are taken from it.
		/// </summary>
		[DllImport("libgobject-2.0.so.0", EntryPoint = "g_type_class_ref")]
		private static extern IntPtr ClassRef(nuint type);

		/// <summary>
		/// The short helpers keep each argument handle inside its own using block: NN cannot take
		/// null, N can, and V makes a NULL-terminated string array.
		/// </summary>
		private static GLib.Internal.NonNullableUtf8StringOwnedHandle NN(string s) => GLib.Internal.NonNullableUtf8StringOwnedHandle.Create(s);

		private static GLib.Internal.NullableUtf8StringOwnedHandle N(string? s) => GLib.Internal.NullableUtf8StringOwnedHandle.Create(s);

		private static GLib.Internal.Utf8StringArrayNullTerminatedOwnedHandle V(params string[] s) => GLib.Internal.Utf8StringArrayNullTerminatedOwnedHandle.Create(s);

		/// <summary>
		/// One entry is in name-and-email form, to check that such strings come back unchanged.
		/// </summary>
		private static readonly string[] Developers = { "Ann <ann@example.org>", "Bob" };

		[Fact]
		public void AboutWindowKeepsTheApplicationDetails() {
			fixture.Run(() => {
				var window = AboutWindow.New();
				using (var name = NN("Demo")) AboutWindow.SetApplicationName(window, name);
				using (var version = NN("1.0")) AboutWindow.SetVersion(window, version);
				using (var comments = NN("A demo program")) AboutWindow.SetComments(window, comments);
				using (var developers = V(Developers)) AboutWindow.SetDevelopers(window, developers);
				AboutWindow.SetLicenseType(window, Gtk.License.Gpl30);
				Assert.Equal("Demo", AboutWindow.GetApplicationName(window).ConvertToString());
				Assert.Equal("1.0", AboutWindow.GetVersion(window).ConvertToString());
				Assert.Equal("A demo program", AboutWindow.GetComments(window).ConvertToString());
				Assert.Equal(Developers, AboutWindow.GetDevelopers(window).ConvertToStringArray());
				Assert.Equal(Gtk.License.Gpl30, AboutWindow.GetLicenseType(window));
				// Artists were never set, so the array converts to null rather than to an empty
				// array.
				Assert.Null(AboutWindow.GetArtists(window).ConvertToStringArray());
				Gtk.Internal.Window.Destroy(window);
			});
		}

		[Fact]
		public void AboutDialogKeepsTheApplicationDetails() {
			fixture.Run(() => {
				// The new dialog starts with a floating reference; RefSink turns it into a
				// reference the test owns, which the Unref at the end releases.
				var dialog = GObject.Internal.Object.RefSink(AboutDialog.New());
				using (var name = NN("Demo")) AboutDialog.SetApplicationName(dialog, name);
				using (var version = NN("1.0")) AboutDialog.SetVersion(dialog, version);
				using (var comments = NN("A demo program")) AboutDialog.SetComments(dialog, comments);
				using (var developers = V(Developers)) AboutDialog.SetDevelopers(dialog, developers);
				AboutDialog.SetLicenseType(dialog, Gtk.License.Gpl30);
				Assert.Equal("Demo", AboutDialog.GetApplicationName(dialog).ConvertToString());
				Assert.Equal("1.0", AboutDialog.GetVersion(dialog).ConvertToString());
				Assert.Equal("A demo program", AboutDialog.GetComments(dialog).ConvertToString());
				Assert.Equal(Developers, AboutDialog.GetDevelopers(dialog).ConvertToStringArray());
				Assert.Equal(Gtk.License.Gpl30, AboutDialog.GetLicenseType(dialog));
				Assert.Null(AboutDialog.GetArtists(dialog).ConvertToStringArray());
				GObject.Internal.Object.Unref(dialog);
			});
		}

		[Fact]
		public void MessageDialogResponsesAreChosen() {
			fixture.Run(() => {
				IntPtr dialog;
				using (var heading = N("Replace file?")) using (var body = N(null))
					dialog = GObject.Internal.Object.Ref(MessageDialog.New(IntPtr.Zero, heading, body));
				Assert.Equal("Replace file?", MessageDialog.GetHeading(dialog).ConvertToString());
				// A null body reads back as an empty string.
				Assert.Equal("", MessageDialog.GetBody(dialog).ConvertToString());

				using (var cancel = NN("cancel")) using (var label = NN("_Cancel")) MessageDialog.AddResponse(dialog, cancel, label);
				// This handle stays open for the whole test, since it is passed again to the
				// appearance, label and Response calls.
				using var replace = NN("replace");
				using (var label = NN("_Replace")) MessageDialog.AddResponse(dialog, replace, label);
				MessageDialog.SetResponseAppearance(dialog, replace, Adw.ResponseAppearance.Destructive);
				Assert.Equal(Adw.ResponseAppearance.Destructive, MessageDialog.GetResponseAppearance(dialog, replace));
				Assert.Equal("_Replace", MessageDialog.GetResponseLabel(dialog, replace).ConvertToString());
				Assert.True(MessageDialog.HasResponse(dialog, replace));
				using (var x = NN("x")) Assert.False(MessageDialog.HasResponse(dialog, x));

				// Before any setting, the close response is "close" and there is no default
				// response, which converts to null.
				Assert.Equal("close", MessageDialog.GetCloseResponse(dialog).ConvertToString());
				Assert.Null(MessageDialog.GetDefaultResponse(dialog).ConvertToString());
				using (var cancel = NN("cancel")) MessageDialog.SetCloseResponse(dialog, cancel);
				using (var response = N("replace")) MessageDialog.SetDefaultResponse(dialog, response);
				Assert.Equal("cancel", MessageDialog.GetCloseResponse(dialog).ConvertToString());
				Assert.Equal("replace", MessageDialog.GetDefaultResponse(dialog).ConvertToString());

				string? chosen = null;
				// The delegate is kept in a local and held by GC.KeepAlive until after the Spin,
				// so it is not collected while native code still holds its function pointer.
				Gio.Internal.AsyncReadyCallback callback = (source, result, _) =>
					chosen = MessageDialog.ChooseFinish(source, result).ConvertToString();
				MessageDialog.Choose(dialog, IntPtr.Zero, callback, IntPtr.Zero);
				// Emitting the "replace" response completes the pending Choose; the result comes
				// through the callback only once Spin runs the main loop.
				MessageDialog.Response(dialog, replace);
				Assert.True(AppFixture.Spin(() => chosen is not null));
				GC.KeepAlive(callback);
				Assert.Equal("replace", chosen);
				Gtk.Internal.Window.Destroy(dialog);
				GObject.Internal.Object.Unref(dialog);
			});
		}

		[Fact]
		public void ClassStructsCopyTheRealClasses() {
			var messageType = MessageDialog.GetGType();
			using var message = new Adw.Internal.MessageDialogClassUnownedHandle(ClassRef(messageType)).Copy();
			// libadwaita 1.10 leaves the response slot empty; a handler written into the copy
			// must come back from the copy and from the second element of an array of copies.
			Assert.Null(message.GetResponse());
			Adw.Internal.MessageDialogClassData.ResponseCallback handler = (_, _) => { };
			// A handler's function pointer is written into the copy's Response slot at the offset
			// of that field.
			Marshal.WriteIntPtr(message.DangerousGetHandle(), (int) Marshal.OffsetOf<Adw.Internal.MessageDialogClassData>("Response"), Marshal.GetFunctionPointerForDelegate(handler));
			Assert.NotNull(message.GetResponse());
			// Two wrappers share one copy, and the owned array packs them; it is read back as two
			// elements so that the second one's position in the array is tested too.
			var messages = new[] { new Adw.MessageDialogClass(message), new Adw.MessageDialogClass(message) };
			using var messageArray = Adw.Internal.MessageDialogClassArrayOwnedHandle.Create(messages);
			var back = new Adw.Internal.MessageDialogClassArrayUnownedHandle(messageArray.DangerousGetHandle(), 2).ToArray(2);
			// The nested parent class structures are followed down to the GType field, which must
			// still be the message dialog's type in the second copied element.
			Assert.Equal(messageType, back[1].Handle.GetParentClass().ParentClass.ParentClass.GType);
			Assert.NotNull(back[1].Handle.GetResponse());
			GC.KeepAlive(handler);

			var windowType = AboutWindow.GetGType();
			// The real class is read as a one-element array, and its element is copied twice into
			// an owned array.
			var windows = new Adw.Internal.AboutWindowClassArrayUnownedHandle(ClassRef(windowType), 1).ToArray(1);
			using var windowArray = Adw.Internal.AboutWindowClassArrayOwnedHandle.Create(new[] { windows[0], windows[0] });
			var windowsBack = new Adw.Internal.AboutWindowClassArrayUnownedHandle(windowArray.DangerousGetHandle(), 2).ToArray(2);
			Assert.Equal(windowType, windowsBack[1].Handle.GetParentClass().ParentClass.ParentClass.ParentClass.GType);

			var dialogType = AboutDialog.GetGType();
			using var dialog = new Adw.Internal.AboutDialogClassUnownedHandle(ClassRef(dialogType)).Copy();
			Assert.Equal(dialogType, dialog.GetParentClass().ParentClass.ParentClass.GType);
			// The copy must also keep the parent class's Closed slot, which is set in the real
			// class, so function pointers are copied along with the type.
			Assert.NotEqual(IntPtr.Zero, dialog.GetParentClass().Closed);
		}
	}
}
