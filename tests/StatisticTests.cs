/*
 * Stores x01 results and checks the statistics screen: its tabs, its spinner of start points, the
 * row order, the colours and sorting by a header tap. OpenStatistics clears the database, starts a
 * Phone, stores one Statistics per tuple and taps pbStatistics. Rows and HeaderCell read the Java
 * views of the table: child 0 is the header row, the others are data rows.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using DartScore.de.ml.dartscore;
using DartScore.de.ml.dartscore.models;
using Device;
using Xunit;

namespace Tests
{
	public class StatisticTests
	{
		static Phone OpenStatistics (params (string Name, string Mode, string Round) [] games)
		{
			var realm = AppStartTests.EmptyDatabase ();
			var phone = new Phone ();
			phone.Start ();
			using (var trans = realm.BeginWrite ()) {
				for (int i = 0; i < games.Length; i++)
					realm.Add (new Statistics { Id = i, Name = games [i].Name, GameMode = "x01\r\n" + games [i].Mode, Round = games [i].Round, Out = games [i].Round == "0" ? "" : "D16", Throw = 30 + i, Best = 60, Average = 40, Date = new DateTimeOffset (2026, 12, 1 + i, 20, 0, 0, TimeSpan.Zero) });
				trans.Commit ();
			}
			phone.Tap ("pbStatistics");
			Assert.IsType<AllStatisticsDoubleOut> (phone.Top);          // the first tab, shown in the Statistic activity
			return phone;
		}

		/// <summary>The table's rows as its first cells show them: "name round" in the all-games tabs, "name games" in the player tabs.</summary>
		static string [] Rows (Phone phone)
		{
			var table = phone.View<ViewGroup> ("TableView");
			// The range starts at 1 and has ChildCount - 1 items, so it skips the header row and
			// ends at the last data row.
			return Enumerable.Range (1, table.ChildCount - 1).Select (r => (ViewGroup) table.GetChildAt (r))
				.Select (row => ((TextView) row.GetChildAt (0)).Text + " " + ((TextView) row.GetChildAt (2)).Text).ToArray ();
		}

		static ViewGroup HeaderCell (Phone phone, int column) => (ViewGroup) ((ViewGroup) phone.View<ViewGroup> ("TableView").GetChildAt (0)).GetChildAt (column);

		[Fact]
		public void TabsShowTheStoredGamesOfTheChosenSize ()
		{
			var phone = OpenStatistics (("Anna", "Double Out - 501", "12"), ("Bernd", "Double Out - 501", "0"), ("Anna", "Double Out - 301", "9"), ("Bernd", "Single Out - 501", "11"), ("Bernd", "Single Out - 501", "0"));
			var spinner = phone.View<Spinner> ("spinner");
			Assert.Equal ("501", spinner.GetItemAtPosition (spinner.SelectedItemPosition).ToString ());
			// Only the Double Out games of the selected 501 are shown, in reverse of the order
			// they were stored.
			Assert.Equal (new [] { "Bernd 0", "Anna 12" }, Rows (phone));
			var background = phone.View<ViewGroup> ("TableView").GetChildAt (1).BackgroundColor;
			Assert.Equal ("#FF1B5E20", background.ToString ());
			// The first data row's background and the header text share one colour.
			Assert.Equal (background, ((TextView) HeaderCell (phone, 0).GetChildAt (0)).TextColor);

			phone.Pick ("spinner", "301");
			// Picking 301 keeps only the one Double Out 301 game.
			Assert.Equal (new [] { "Anna 9" }, Rows (phone));

			phone.Tab (1);
			Assert.Equal (new [] { "Bernd 0", "Anna 12" }, Rows (phone));
			Assert.Equal ("1(0) Ø 0", ((TextView) ((ViewGroup) phone.View<ViewGroup> ("TableView").GetChildAt (1)).GetChildAt (1)).Text);
			phone.Tab (2);
			Assert.Equal (new [] { "Bernd 0", "Bernd 11" }, Rows (phone));
			phone.Tab (3);                                      // an unfinished game counts in the games, not in the averages
			Assert.Equal (new [] { "Bernd 11" }, Rows (phone));
			// The expected text differs from tab 1's "1(0) Ø 0" for the same player, while the
			// comment above ties the counts to unfinished games.
			Assert.Equal ("2(1) Ø 0.5", ((TextView) ((ViewGroup) phone.View<ViewGroup> ("TableView").GetChildAt (1)).GetChildAt (1)).Text);
		}

		[Fact]
		public void HeaderTapsSortAscendingThenDescending ()
		{
			var phone = OpenStatistics (("Anna", "Double Out - 501", "12"), ("Bernd", "Double Out - 501", "0"), ("Clara", "Double Out - 501", "8"));
			Assert.Equal (new [] { "Clara 8", "Bernd 0", "Anna 12" }, Rows (phone));
			// Column 2 is the rounds column; its first child holds the title and its second the
			// sort state.
			Assert.Equal ("Runden", ((TextView) HeaderCell (phone, 2).GetChildAt (0)).Text);

			phone.Tap ("10");                                   // the header cell "Runden" as the screen numbers it
			// The rounds sort as numbers: 0, 8, 12, where text order would put "12" before "8".
			Assert.Equal (new [] { "Bernd 0", "Clara 8", "Anna 12" }, Rows (phone));
			Assert.Equal ("SORTED_ASC", HeaderCell (phone, 2).GetChildAt (1).ContentDescription);
			phone.Tap ("10");
			Assert.Equal (new [] { "Anna 12", "Clara 8", "Bernd 0" }, Rows (phone));
			// A second tap on the same header reverses to descending.
			Assert.Equal ("SORTED_DESC", HeaderCell (phone, 2).GetChildAt (1).ContentDescription);
		}
	}
}
