/*
 * These tests use the fixture's single application. Its style manager must be the shared default,
 * reached by method and by property. Actions added to it raise ActionAdded, report their enabled
 * state, parameter type and state, activate on request, and raise ActionRemoved when removed.
 * Handlers that have been detached must stop being called.
 */
using System.Collections.Generic;
using Xunit;

namespace Adw.Tests {
	[Collection("app")]
	public class ApplicationTests {
		private readonly AppFixture fixture;

		public ApplicationTests(AppFixture fixture) => this.fixture = fixture;

		[Fact]
		public void ApplicationStartsAndSharesTheDefaultStyleManager() {
			fixture.Run(() => {
				var manager = fixture.App.GetStyleManager();
				// The default style manager, the getter and the property must all give the same
				// wrapper instance.
				Assert.Same(Adw.StyleManager.GetDefault(), manager);
				Assert.Same(manager, fixture.App.StyleManager);
			});
		}

		[Fact]
		public void ActionsAreAddedActivatedAndRemoved() {
			fixture.Run(() => {
				var app = fixture.App;
				var added = new List<string>();
				var removed = new List<string>();
				var activated = 0;
				// The handlers are kept in variables so that the same delegates can be detached
				// later.
				GObject.SignalHandler<Gio.ActionGroup, Gio.ActionGroup.ActionAddedSignalArgs> onAdded = (_, e) => added.Add(e.ActionName);
				GObject.SignalHandler<Gio.ActionGroup, Gio.ActionGroup.ActionRemovedSignalArgs> onRemoved = (sender, e) => {
					Assert.Same(app, sender);
					removed.Add(e.ActionName);
				};
				app.OnActionAdded += onAdded;
				app.OnActionRemoved += onRemoved;

				// An action with no parameter type is stateless and enabled, so its parameter type
				// and state both read as null.
				var quit = Gio.SimpleAction.New("quit", null);
				quit.OnActivate += (_, _) => activated++;
				app.AddAction(quit);
				Assert.True(app.HasAction("quit"));
				Assert.Equal(new[] { "quit" }, app.ListActions());
				Assert.Equal(new[] { "quit" }, added);
				Assert.True(app.GetActionEnabled("quit"));
				Assert.Null(app.GetActionParameterType("quit"));
				Assert.Null(app.GetActionState("quit"));
				Assert.Same(quit, app.LookupAction("quit"));

				// The action takes no parameter, so null is passed; activation calls the handler
				// before returning, so the count is already 1 on the next line.
				app.ActivateAction("quit", null!);
				Assert.Equal(1, activated);

				app.RemoveAction("quit");
				Assert.False(app.HasAction("quit"));
				Assert.Equal(new[] { "quit" }, removed);
				Assert.Null(app.LookupAction("nope"));
				Assert.Empty(app.ListActions());

				app.OnActionAdded -= onAdded;
				app.OnActionRemoved -= onRemoved;
				// With both handlers detached, adding and removing "other" must leave the added
				// list at its single entry.
				app.AddAction(Gio.SimpleAction.New("other", null));
				app.RemoveAction("other");
				Assert.Single(added);
			});
		}
	}
}
