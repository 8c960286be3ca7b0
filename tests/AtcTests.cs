/*
 * Plays ATC games by tapping buttons on a Phone, and checks the shown target, the throws, the
 * round, the player colours, vibrations, toasts and the Back dialog. StartGame clears the
 * database, types the names into dfPlayer1, dfPlayer2 and so on, picks the mode and taps pbATC. It
 * asserts the ATC screen opened before any throw. mScore counts as a hit on the current target and
 * mNoScore as a miss. The bull buttons take over once the last number of ATC 50 is hit.
 */
using System.Linq;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DartScore.de.ml.dartscore;
using Device;
using Xunit;

namespace Tests
{
	public class AtcTests
	{
		static Phone StartGame (string mode, params string [] names)
		{
			AppStartTests.EmptyDatabase ();
			var phone = new Phone ();
			phone.Start ();
			for (int i = 0; i < names.Length; i++)
				phone.Type ("dfPlayer" + (i + 1), names [i]);
			phone.Pick ("pbGameMode", mode);
			phone.Tap ("pbATC");
			Assert.IsType<ATC> (phone.Top);
			return phone;
		}

		static void Taps (Phone phone, string button, int count)
		{
			for (int i = 0; i < count; i++)
				phone.Tap (button);
		}

		static string Text (Phone phone, string id) => phone.View<TextView> (id).Text;

		[Fact]
		public void TwoPlayersPlayAtc100ToAWin ()
		{
			var phone = StartGame ("ATC 100", "Anna", "Bernd");
			// With two players the third player line is Gone.
			Assert.Equal (("Anna", "Bernd", "ATC 100", ViewStates.Gone), (Text (phone, "mPlayer1"), Text (phone, "mPlayer2"), Text (phone, "mGameMode"), phone.View<View> ("mPlayer3").Visibility));

			phone.Tap ("mScore");
			phone.Tap ("mNoScore");
			// Anna's hit on 1 moves her target to 2, so mPoints1 and mScore read "2". Her first
			// two throws then read "1" and "No\nScore".
			Assert.Equal (("2", "2", "1", "No\nScore"), (Text (phone, "mPoints1"), Text (phone, "mScore"), Text (phone, "mThrow1"), Text (phone, "mThrow2")));
			phone.Tap ("mScore");
			// The third throw, a hit on 2, ends Anna's turn. Bernd throws at his own target 1. The
			// last turn reads 1, -, 2 and the round is still 1.
			Assert.Equal (("Bernd", "1", "1", "-", "2", "Runde 1"), (Text (phone, "mThrower"), Text (phone, "mScore"), Text (phone, "mOldThrow1"), Text (phone, "mOldThrow2"), Text (phone, "mOldThrow3"), Text (phone, "mRound")));
			// The player whose turn it is shows in dark green, the other in gray.
			Assert.Equal (((Color?) Color.DarkGreen, (Color?) Color.Gray), (phone.View<TextView> ("mPlayer2").TextColor, phone.View<TextView> ("mPlayer1").TextColor));
			Taps (phone, "mNoScore", 3);
			Assert.Equal (("Anna", "Runde 2", "3"), (Text (phone, "mThrower"), Text (phone, "mRound"), Text (phone, "mScore")));
			// Six taps have been made in all, and six vibrations are expected, one per throw.
			Assert.Equal (6, phone.Vibrations.Count);

			phone.Back ();
			// Answering no to the Back dialog keeps the game running.
			phone.Answer (false);
			Assert.IsType<ATC> (phone.Top);

			for (int round = 2; round <= 6; round++) {
				Taps (phone, "mScore", 3);
				Taps (phone, "mNoScore", 3);
			}
			Taps (phone, "mScore", 2);
			// Trace: after round 1 Anna aims at 3. Five rounds of three hits take her to 18, and
			// two more hits in round 7 leave her on 20.
			Assert.Equal (("20", "Runde 7"), (Text (phone, "mScore"), Text (phone, "mRound")));
			phone.Tap ("mScore");
			// Hitting 20 ends ATC 100 with a toast naming the winner and returns to MainActivity.
			Assert.Equal ("Anna Gewonnen in Runde 7", phone.Toasts.Single ());
			Assert.IsType<MainActivity> (phone.Top);

			phone.Tap ("pbATC");
			phone.Back ();
			// This time the Back dialog is answered yes, which leaves the game.
			phone.Answer (true);
			Assert.IsType<MainActivity> (phone.Top);
		}

		[Fact]
		public void Atc50EndsWithTheBullFinish ()
		{
			var phone = StartGame ("ATC 50", "Anna", "Bernd");
			for (int round = 1; round <= 6; round++) {
				Taps (phone, "mScore", 3);
				Taps (phone, "mNoScore", 3);
			}
			phone.Tap ("mScore");
			// Trace: six rounds of three hits take Anna from 1 to 19, and one more hit in round 7
			// leaves her on 20.
			Assert.Equal ("20", Text (phone, "mScore"));
			phone.Tap ("mScore");
			// In ATC 50, hitting 20 gives no toast; the target becomes the bullseye and both bull
			// buttons appear.
			Assert.Empty (phone.Toasts);
			Assert.Equal (("Bullseye", ViewStates.Visible, ViewStates.Visible), (Text (phone, "mScore"), phone.View<View> ("mBull1").Visibility, phone.View<View> ("mBull2").Visibility));

			phone.Tap ("mBull1");                     // the bull, the turn's third throw
			Taps (phone, "mNoScore", 3);
			// Once the bull is hit, mBull1 hides and only mBull2, the bullseye, is still needed in
			// round 8.
			Assert.Equal (("Anna", "Bull", ViewStates.Invisible, ViewStates.Visible), (Text (phone, "mThrower"), Text (phone, "mPoints1"), phone.View<View> ("mBull1").Visibility, phone.View<View> ("mBull2").Visibility));
			phone.Tap ("mBull2");
			// This toast carries no player name, unlike the ATC 100 toast.
			Assert.Equal ("Gewonnen in Runde 8", phone.Toasts.Single ());
			Assert.IsType<MainActivity> (phone.Top);

			// The bullseye first, then the bull in the same turn, wins too.
			phone.Tap ("pbATC");
			for (int round = 1; round <= 7; round++) {
				// Round 7 has two hits, taking Anna from 19 past 20 to the bulls, then four
				// misses: her third throw and Bernd's three. Round 8 therefore starts with both
				// bulls open.
				Taps (phone, "mScore", round < 7 ? 3 : 2);
				Taps (phone, "mNoScore", round < 7 ? 3 : 4);
			}
			Assert.Equal ("Bull/Bullseye", Text (phone, "mPoints1"));
			phone.Tap ("mBull2");
			phone.Tap ("mBull1");
			// Phone keeps every toast it has seen, so the first game's toast is still in the list.
			Assert.Equal (new [] { "Gewonnen in Runde 8", "Gewonnen in Runde 8" }, phone.Toasts);
			Assert.IsType<MainActivity> (phone.Top);
		}
	}
}
