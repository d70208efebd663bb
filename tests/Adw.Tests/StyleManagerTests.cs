/*
 * Checks the libadwaita style manager: the requested color scheme decides the dark flag, accent
 * color and font names can be read, and a manager created for a display keeps that display while
 * the default manager has none.
 */
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class StyleManagerTests {
		private readonly AppFixture fixture;

		public StyleManagerTests(AppFixture fixture) => this.fixture = fixture;

		[Fact]
		public void ColorSchemeDecidesDark() {
			fixture.Run(() => {
				var manager = Adw.StyleManager.GetDefault();
				manager.ColorScheme = Adw.ColorScheme.ForceDark;
				Assert.True(manager.Dark);
				Assert.True(manager.GetDark());
				Assert.Equal(Adw.ColorScheme.ForceDark, manager.ColorScheme);

				manager.SetColorScheme(Adw.ColorScheme.ForceLight);
				Assert.False(manager.Dark);
				Assert.Equal(Adw.ColorScheme.ForceLight, manager.GetColorScheme());
				// Restores the default scheme so that the shared singleton does not carry a forced
				// scheme into other tests.
				manager.ColorScheme = Adw.ColorScheme.Default;
			});
		}

		[Fact]
		public void AccentColorAndFontsRead() {
			fixture.Run(() => {
				var manager = Adw.StyleManager.GetDefault();
				var rgba = manager.AccentColorRgba;
				// Each channel is compared, to two decimal places, with its byte value divided by
				// 255.
				Assert.Equal(0x35 / 255f, rgba.Red, 2);
				Assert.Equal(0x84 / 255f, rgba.Green, 2);
				Assert.Equal(0xe4 / 255f, rgba.Blue, 2);
				Assert.Equal(rgba.Blue, manager.GetAccentColorRgba().Blue);
				Assert.False(string.IsNullOrEmpty(manager.DocumentFontName));
				Assert.False(string.IsNullOrEmpty(manager.GetMonospaceFontName()));
			});
		}

		[Fact]
		public void DisplayManagersKeepTheirDisplay() {
			fixture.Run(() => {
				Assert.Null(Adw.StyleManager.GetDefault().GetDisplay());
				Assert.Null(Adw.StyleManager.GetDefault().Display);
				var display = Gdk.Display.GetDefault()!;
				var manager = Adw.StyleManager.GetForDisplay(display);
				Assert.Same(display, manager.GetDisplay());
				Assert.Same(display, manager.Display);
			});
		}
	}
}
