/*
 * Sets up a finished two-player x01 game with SaveSettings off, launches Winner directly and
 * checks its table and the "yippee" sound. It also checks that both results are added to
 * Statistics beside an older row, that the GameSettings record is removed and that backWinner
 * returns to MainActivity.
 */
using System.Linq;
using Android.Views;
using Android.Widget;
using DartScore.de.ml.dartscore;
using DartScore.de.ml.dartscore.models;
using Device;
using Xunit;
using Settings = DartScore.de.ml.dartscore.models.Settings;

namespace Tests
{
	public class WinnerTests
	{
		[Fact]
		public void WinnerShowsAndSavesTheLastGame ()
		{
			var realm = AppStartTests.EmptyDatabase ();
			var phone = new Phone ();
			phone.Start ();
			using (var trans = realm.BeginWrite ()) {
				// With SaveSettings off, GameSettings is expected to be empty once Winner has
				// shown.
				realm.All<Settings> ().Single ().SaveSettings = false;
				var game = realm.All<GameSettings> ().Single ();
				(game.Player1, game.Player2, game.Players) = ("Anna", "Bernd", 2);
				// This older row, Id 0, must stay; the rows Winner adds are read after skipping
				// it.
				realm.Add (new Statistics { Id = 0, Name = "Old", GameMode = "x01\r\nDouble Out - 301", Round = "9" });
				realm.Add (new GameOver { Id = 1, Name = "Anna", Round = "12", Throw = 34, Best = 100, Out = "D16", Average = 44.2 });
				realm.Add (new GameOver { Id = 2, Name = "Bernd", Round = "", Throw = 33, Best = 60, Out = "", Average = 38.5 });
				trans.Commit ();
			}
			phone.Launch ("Winner");

			Assert.IsType<Winner> (phone.Top);
			string Text (string id) => phone.View<TextView> (id).Text;
			Assert.Equal (("x01", "Double Out - 501"), (Text ("game"), Text ("gameMode")));
			Assert.Equal (("Anna", "12(34)", "100", "D16", "44.2"), (Text ("winner1"), Text ("round1"), Text ("best1"), Text ("out1"), Text ("average1")));
			// A player with no round shows "/" before the throw count in brackets, and an empty
			// Out.
			Assert.Equal (("Bernd", "/(33)", "60", "", "38.5"), (Text ("winner2"), Text ("round2"), Text ("best2"), Text ("out2"), Text ("average2")));
			// row3 is Gone because only two players took part.
			Assert.Equal ((ViewStates.Visible, ViewStates.Gone), (phone.View<View> ("row2").Visibility, phone.View<View> ("row3").Visibility));
			Assert.Equal ("yippee", phone.Sounds.Single ());

			var saved = realm.All<Statistics> ().OrderBy (s => s.Id).Skip (1).ToList ();
			// Bernd's empty round is stored as "0", and his empty Out leaves two spaces. GameMode
			// joins the game and the mode with "\r\n".
			Assert.Equal (new [] { "1 Anna 12 D16 x01\r\nDouble Out - 501", "2 Bernd 0  x01\r\nDouble Out - 501" }, saved.Select (s => s.Id + " " + s.Name + " " + s.Round + " " + s.Out + " " + s.GameMode));
			Assert.Empty (realm.All<GameSettings> ());

			phone.Tap ("backWinner");
			Assert.IsType<MainActivity> (phone.Top);
		}
	}
}
