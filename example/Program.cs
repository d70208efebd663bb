using System;

// Opens a window with a status page and a banner, and prints their state and the style
// manager's. With a number of seconds as its argument it quits by itself after that time.
var app = Adw.Application.New("org.example.Demo", Gio.ApplicationFlags.NonUnique);
app.OnActivate += (_, _) => {
	var window = Gtk.Window.New();
	window.SetApplication(app);
	window.SetTitle("Adw example");
	var page = Adw.StatusPage.New();
	page.Title = "Nothing here yet";
	page.SetDescription("Items you add show up on this page.");
	var banner = Adw.Banner.New("Working offline");
	banner.Revealed = true;
	page.SetChild(banner);
	window.SetChild(page);
	window.Present();
	Console.WriteLine($"page=\"{page.GetTitle()}\" banner=\"{banner.GetTitle()}\" revealed={banner.Revealed}");

	var style = app.GetStyleManager();
	Console.WriteLine($"dark={style.Dark} scheme={style.ColorScheme} accent={style.AccentColor}");

	if (args.Length > 0 && uint.TryParse(args[0], out var seconds))
		GLib.Functions.TimeoutAdd(seconds * 1000, () => {
			app.Quit();
			return false;
		});
};
return app.Run(Array.Empty<string>());
