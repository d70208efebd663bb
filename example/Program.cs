using System;

// Opens a window with a toast over a status page that holds a revealed banner and a group of two
// toggles, and prints their state and the style manager's. With a number of seconds as its argument it quits by
// itself after that time.
var app = Adw.Application.New("org.example.Demo", Gio.ApplicationFlags.NonUnique);
app.OnActivate += (_, _) => {
	var window = Gtk.Window.New();
	window.SetApplication(app);
	window.SetTitle("Adw example");
	window.SetDefaultSize(480, 360);

	var toggles = Adw.ToggleGroup.New();
	foreach (var name in new[] { "list", "grid" }) {
		var toggle = Adw.Toggle.New();
		toggle.Name = name;
		toggle.Label = name;
		toggles.Add(toggle);
	}
	toggles.SetActiveName("grid");
	var page = Adw.StatusPage.New();
	page.Title = "Nothing here yet";
	page.SetDescription("Items you add show up on this page.");
	var banner = Adw.Banner.New("Working offline");
	banner.Revealed = true;
	var box = Adw.WrapBox.New();
	box.SetOrientation(Gtk.Orientation.Vertical);
	box.SetLineSpacing(12);
	box.Append(banner);
	box.Append(toggles);
	page.SetChild(box);
	var overlay = Adw.ToastOverlay.New();
	overlay.SetChild(page);
	window.SetChild(overlay);
	window.Present();
	overlay.AddToast(Adw.Toast.New("Welcome"));

	var style = app.GetStyleManager();
	Console.WriteLine($"page=\"{page.GetTitle()}\" banner={banner.Revealed} toggles={toggles.NToggles} active={toggles.ActiveName} dark={style.Dark} accent={style.AccentColor}");

	if (args.Length > 0 && uint.TryParse(args[0], out var seconds))
		GLib.Functions.TimeoutAdd(seconds * 1000, () => {
			app.Quit();
			return false;
		});
};
return app.Run(Array.Empty<string>());
