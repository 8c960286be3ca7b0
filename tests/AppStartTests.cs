/*
 * Starting the app on an empty Realm database should open MainActivity and store exactly one
 * Settings, one GameSettings and one GameOver record. A second start must keep a theme changed in
 * between and add no second game setup. The ATC button must refuse to start without a player, and
 * must store typed names when it does start. EmptyDatabase is shared with the other test classes,
 * which clear the database through it before building their Phone.
 */
using System.Linq;
using DartScore.de.ml.dartscore;
using DartScore.de.ml.dartscore.models;
using Device;
using Realms;
using Xunit;
using Settings = DartScore.de.ml.dartscore.models.Settings;

namespace Tests
{
	public class AppStartTests
	{
		/// <summary>
		/// Creates the folder under Phone.FilesDir before Realm.GetInstance opens the file there.
		/// It then removes every record of the four model types in one committed write, and returns
		/// the open realm. The tests read the app's records from this file, so it must be the file
		/// the app itself opens.
		/// </summary>
		internal static Realm EmptyDatabase ()
		{
			System.IO.Directory.CreateDirectory (Phone.FilesDir);
			var realm = Realm.GetInstance (Phone.FilesDir + "/default.realm");
			using (var trans = realm.BeginWrite ()) {
				realm.RemoveAll<Settings> ();
				realm.RemoveAll<GameSettings> ();
				realm.RemoveAll<GameOver> ();
				realm.RemoveAll<Statistics> ();
				trans.Commit ();
			}
			return realm;
		}

		[Fact]
		public void FirstStartStoresDefaultsAndLaterStartKeepsThem ()
		{
			var realm = EmptyDatabase ();
			var phone = new Phone ();
			phone.Start ();

			Assert.IsType<MainActivity> (phone.Top);
			var settings = realm.All<Settings> ().Single ();
			// All four switches default to on.
			Assert.True (settings.Vibration && settings.StopAverage && settings.SaveSettings && settings.Sound);
			Assert.Equal ("ClassicTheme", settings.Theme);
			var game = realm.All<GameSettings> ().Single ();
			// The tuple holds the default game: Id 0, x01, Double Out, 501 points, one player and
			// an empty first name.
			Assert.Equal ((0, "x01", "Double Out", 501, 1, ""), (game.Id, game.Game, game.GameMode, game.Points, game.Players, game.Player1));
			Assert.Single (realm.All<GameOver> ());

			// The stored theme is changed between two starts, so the second start shows whether
			// the app overwrites existing settings.
			using (var trans = realm.BeginWrite ()) {
				settings.Theme = "Dunkel";
				trans.Commit ();
			}
			phone.Start ();
			// The stored value "Dunkel" is expected to show as DarkTheme, and no further
			// GameSettings record is expected.
			Assert.StartsWith ("== MainActivity (theme DarkTheme)", phone.Screen ());
			Assert.Equal ("Dunkel", realm.All<Settings> ().Single ().Theme);
			Assert.Single (realm.All<GameSettings> ());
		}

		[Fact]
		public void AtcButtonStoresTwoNamesAndStartsTheGame ()
		{
			var realm = EmptyDatabase ();
			var phone = new Phone ();
			phone.Start ();
			phone.Tap ("pbATC");
			// With no name typed, the tap gives exactly one toast and leaves MainActivity on top.
			Assert.Equal ("Bitte mindestens einen Spieler eintragen!", phone.Toasts.Single ());
			Assert.IsType<MainActivity> (phone.Top);

			using (var trans = realm.BeginWrite ()) {   // as Winner does when the game settings are not kept
				realm.Remove (realm.All<GameSettings> ().Single ());
				trans.Commit ();
			}
			phone.Type ("dfPlayer1", "Anna");
			// The names go into fields 1 and 3, yet the record below expects them as Player1 and
			// Player2 with Players 2, so the empty second field is skipped.
			phone.Type ("dfPlayer3", "Ben");
			phone.Pick ("pbGameMode", "ATC 50");
			phone.Tap ("pbATC");

			Assert.IsType<ATC> (phone.Top);
			// The record was removed above, so this Id 0 record is the one the tap stored.
			var game = realm.All<GameSettings> ().Single (x => x.Id == 0);
			Assert.Equal (("Anna", "Ben", "", 2, "ATC 50"), (game.Player1, game.Player2, game.Player3, game.Players, game.GameMode));
			Assert.Equal ("Ben", phone.View<Android.Widget.TextView> ("mPlayer2").Text);
			Assert.Equal ("ATC 50", phone.View<Android.Widget.TextView> ("mGameMode").Text);
		}
	}
}
