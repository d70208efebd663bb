using System;

// Opens a window and prints the style manager's state. With a number of seconds as its
// argument it quits by itself after that time.
var app = Adw.Application.New("org.example.Demo", Gio.ApplicationFlags.NonUnique);
app.OnActivate += (_, _) => {
	var window = Gtk.Window.New();
	window.SetApplication(app);
	window.SetTitle("Adw example");
	window.Present();

	var style = app.GetStyleManager();
	Console.WriteLine($"dark={style.Dark} scheme={style.ColorScheme} accent={style.AccentColor}");

	if (args.Length > 0 && uint.TryParse(args[0], out var seconds))
		GLib.Functions.TimeoutAdd(seconds * 1000, () => {
			app.Quit();
			return false;
		});
};
return app.Run(Array.Empty<string>());
