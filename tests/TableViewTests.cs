/*
 * Builds a SortableTableView through the bindings and checks it through the Java view it wraps.
 * The table has two columns, a header, a comparator on one column, alternating row colours and
 * bright sort arrows. Table builds this fixture over Anna 3, Bernd 1 and Clara 2, and registers
 * the Java type mappings once. Children, Rows, SortStates and HeaderCell read that view: child 0
 * is the header row and later children are data rows. The tests cover rendering, sorting and its
 * arrows, header background and elevation, the column model and weight sums seen by adapters, and
 * click handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DranoNia.TableViews;
using DranoNia.TableViews.Listeners;
using DranoNia.TableViews.Toolkit;
using Xunit;

namespace Tests
{
	/// <summary>The table-view library through its bindings, as the app uses it, on the stand-in runtime.</summary>
	public class TableViewTests
	{
		/// <summary>
		/// Has no members of its own; it serves only as the context handed to the table and
		/// adapters.
		/// </summary>
		sealed class Screen : Context
		{
		}

		/// <summary>
		/// Rows are Java objects so that the comparator, the adapter and the click events can cast
		/// row data back to Player.
		/// </summary>
		sealed class Player : Java.Lang.Object
		{
			public string Name;
			public int Score;
		}

		sealed class ByScore : Java.Lang.Object, Java.Util.IComparator
		{
			/// <summary>
			/// Orders by score ascending: Bernd 1 against Clara 2 gives a negative result, so Bernd
			/// comes first.
			/// </summary>
			public int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs) => ((Player) lhs).Score.CompareTo (((Player) rhs).Score);
		}

		sealed class PlayerAdapter : TableDataAdapter
		{
			public PlayerAdapter (Context context, IList players) : base (context, players) { }

			public override View GetCellView (int rowIndex, int columnIndex, ViewGroup parentView)
			{
				var player = (Player) GetRowData (rowIndex);
				// Column 0 shows the name and any other column the score; the text cell is drawn
				// by the row layout passed in as parent.
				return ((TableDataRowLayout) parentView).DrawTextCell (columnIndex == 0 ? player.Name : player.Score.ToString (), this);
			}

			/// <summary>
			/// Model and WeightSum make the adapter's column model and weight sum readable and
			/// settable from the tests.
			/// </summary>
			public TableColumnModel Model { get => ColumnModel; set => ColumnModel = value; }
			public int WeightSum => ColumnWeightSum;
		}

		sealed class NameHeader : TableHeaderAdapter
		{
			public NameHeader (Context context) : base (context) { }

			/// <summary>
			/// The headers read "Column n", so replacing the header adapter is visible in the
			/// header cells.
			/// </summary>
			public override View GetHeaderView (int columnIndex, ViewGroup parentView) => new TextView (Context) { Text = "Column " + columnIndex };

			public int WeightSum => ColumnWeightSum;
		}

		/// <summary>
		/// Set before the call so the reflective registration below runs only on the first Table
		/// call in the process.
		/// </summary>
		static bool registered;
		static readonly Color Even = Color.White, Odd = new Color (0x20, 0x20, 0x20);

		/// <summary>A table of Anna 3, Bernd 1, Clara 2 sortable by score, and the Java views it shows.</summary>
		static (SortableTableView Table, ViewGroup View, List<Player> Players) Table ()
		{
			if (!registered) {
				registered = true;
				// Calls RegisterPackages on the generated type registrations in the bindings'
				// assembly, so a Java object can be mapped back to its C# type, as the sort-state
				// check at the end of the sorting test requires.
				typeof (TableView).Assembly.GetType ("Java.Interop.__TypeRegistrations").GetMethod ("RegisterPackages").Invoke (null, null);
			}
			var context = new Screen ();
			var players = new List<Player> { new Player { Name = "Anna", Score = 3 }, new Player { Name = "Bernd", Score = 1 }, new Player { Name = "Clara", Score = 2 } };
			var table = new SortableTableView (context);
			table.SetHeaderAdapter (new SimpleTableHeaderAdapter (context, "Name", "Score"));
			table.ColumnCount = 2;
			// Column 0 gets weight 3; column 1 keeps the default weight 1, making a weight sum of
			// 4.
			table.SetColumnWeight (0, 3);
			// Only column 1 gets a comparator, so column 0 reads NOT_SORTABLE and its header
			// clicks do not sort.
			table.SetColumnComparator (1, new ByScore ());
			table.SetDataRowColoriser (TableDataRowColorizers.AlternatingRows (Even, Odd));
			table.HeaderSortStateViewProvider = SortStateViewProviders.BrightArrows ();
			table.DataAdapter = new PlayerAdapter (context, players);
			// JavaVm.Java maps the binding's handle to the Java view behind it, which the tests
			// inspect instead of the binding.
			return (table, (ViewGroup) JavaVm.Java (table.Handle), players);
		}

		static ViewGroup HeaderCell (ViewGroup table, int column) => (ViewGroup) ((ViewGroup) table.GetChildAt (0)).GetChildAt (column);

		static View[] Children (ViewGroup group) => Enumerable.Range (0, group.ChildCount).Select (group.GetChildAt).ToArray ();

		/// <summary>
		/// Each row's cell texts are joined with a space, so the first row reads "Anna 3".
		/// </summary>
		static string[] Rows (ViewGroup table)
			=> Children (table).Skip (1).Select (row => string.Join (" ", Children ((ViewGroup) row).Select (cell => ((TextView) cell).Text))).ToArray ();

		/// <summary>
		/// The second child of each header cell carries the sort-state name as its content
		/// description.
		/// </summary>
		static string[] SortStates (ViewGroup table) => Children ((ViewGroup) table.GetChildAt (0)).Select (cell => ((ViewGroup) cell).GetChildAt (1).ContentDescription).ToArray ();

		[Fact]
		public void HeaderAndRowsComeFromTheAdaptersWithWeightsAndRowColours ()
		{
			var view = Table ().View;

			Assert.Equal (new [] { "Name", "Score" }, Children ((ViewGroup) view.GetChildAt (0)).Select (cell => ((TextView) ((ViewGroup) cell).GetChildAt (0)).Text));
			Assert.Equal (new [] { "Anna 3", "Bernd 1", "Clara 2" }, Rows (view));
			Assert.All (Children (view), row =>
				Assert.Equal (new [] { 3f, 1f }, Children ((ViewGroup) row).Select (cell => ((LinearLayout.LayoutParams) cell.LayoutParameters).Weight)));
			// Row 0 counts as even, so the three data rows alternate Even, Odd, Even.
			Assert.Equal (new int? [] { Even, Odd, Even }, Children (view).Skip (1).Select (row => row.BackgroundColor?.ToArgb ()));
		}

		[Fact]
		public void HeaderTapsSortAscendingThenDescendingAndShowTheSortState ()
		{
			var (table, view, players) = Table ();
			Assert.Equal (new [] { "NOT_SORTABLE", "SORTABLE" }, SortStates (view));

			HeaderCell (view, 1).PerformClick ();
			// One click sorts column 1 ascending with ByScore: 1, 2, 3.
			Assert.Equal (new [] { "Bernd 1", "Clara 2", "Anna 3" }, Rows (view));
			Assert.Equal (new [] { "NOT_SORTABLE", "SORTED_ASC" }, SortStates (view));
			var arrow = (ImageView) HeaderCell (view, 1).GetChildAt (1);
			Assert.Equal (SortStateViewProviders.BrightArrows ().GetSortStateViewResource (SortState.SortedAsc), arrow.ImageResource);
			// The arrow shows the bright provider's resource for SORTED_ASC, which is not 0.
			Assert.NotEqual (0, arrow.ImageResource);
			// The table sorts its own list: the adapter reads the table's row, its own list keeps its order.
			Assert.Same (players [1], table.DataAdapter.GetRowData (0));
			Assert.Equal ("Anna", players [0].Name);

			HeaderCell (view, 1).PerformClick ();
			// A second click on the same column sorts descending.
			Assert.Equal (new [] { "Anna 3", "Clara 2", "Bernd 1" }, Rows (view));
			Assert.Equal (new [] { "NOT_SORTABLE", "SORTED_DESC" }, SortStates (view));
			// A sort state seen as a plain Java object is found by its Java class in the registered types.
			Assert.IsType<SortState> (Java.Lang.Object.GetObject<Java.Lang.Object> (SortState.SortedDesc.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void TheHeaderRowTakesABackgroundColourOrResourceAndAnElevationThatStayThroughSorting ()
		{
			var (table, view, _) = Table ();
			var header = view.GetChildAt (0);

			table.SetHeaderBackgroundColor (Odd);
			table.SetHeaderElevation (4);
			// The colour and the elevation apply to the header row at once.
			Assert.Equal (Odd.ToArgb (), header.BackgroundColor?.ToArgb ());
			Assert.Equal (4f, header.Elevation);

			table.SetHeaderBackground (DartScore.Resource.Drawable.icon);
			HeaderCell (view, 1).PerformClick ();
			// Sorting keeps the same header view, so the resource, the cleared colour and the
			// elevation are still on it.
			Assert.Same (header, view.GetChildAt (0));
			Assert.Equal (DartScore.Resource.Drawable.icon, header.BackgroundResource);
			// Setting a resource clears the background colour set earlier.
			Assert.Null (header.BackgroundColor);
			Assert.Equal (4f, header.Elevation);
		}

		[Fact]
		public void AdaptersOfTheirOwnReadTheTablesColumnModelAndWeightSum ()
		{
			var (table, view, _) = Table ();
			var adapter = (PlayerAdapter) table.DataAdapter;
			var header = new NameHeader (new Screen ());
			table.SetHeaderAdapter (header);

			// The new header adapter's cells replace the old titles.
			Assert.Equal ("Column 1", ((TextView) HeaderCell (view, 1).GetChildAt (0)).Text);
			Assert.Equal (2, adapter.Model.ColumnCount);
			Assert.Equal (3, adapter.Model.GetColumnWeight (0));
			// The column without a weight counts 1; the adapters see the table's own model change.
			Assert.Equal (4, adapter.WeightSum);
			table.ColumnCount = 3;
			// Trace: 3 + 1 = 4, and a third column with no weight adds 1, giving 5 for both
			// adapters set on the table.
			Assert.Equal (5, adapter.WeightSum);
			Assert.Equal (5, header.WeightSum);

			var spare = new PlayerAdapter (new Screen (), new List<Player> ());
			// An adapter not given to a table sums to 0 until it is handed the table's model.
			Assert.Equal (0, spare.WeightSum);
			spare.Model = adapter.Model;
			Assert.Equal (5, spare.WeightSum);
		}

		[Fact]
		public void ClickEventsReachTheirHandlersUntilTheLastHandlerIsRemoved ()
		{
			var (table, view, _) = Table ();
			var events = new List<string> ();
			EventHandler<TableDataClickEventArgs> first = (s, e) => events.Add ("row " + e.RowIndex + " " + ((Player) e.ClickedData).Name);
			EventHandler<TableDataClickEventArgs> second = (s, e) => events.Add ("again " + e.RowIndex);
			EventHandler<TableHeaderClickEventArgs> header = (s, e) => events.Add ("header " + e.ColumnIndex);
			table.DataClick += first;
			table.DataClick += second;
			table.HeaderClick += header;

			view.GetChildAt (2).PerformClick ();
			HeaderCell (view, 0).PerformClick ();
			// Handlers run in the order they were added. Child 2 is data row 1, Bernd. A click on
			// header 0 reaches the handler but does not sort, since column 0 has no comparator.
			Assert.Equal (new [] { "row 1 Bernd", "again 1", "header 0" }, events);
			Assert.Equal (new [] { "Anna 3", "Bernd 1", "Clara 2" }, Rows (view));

			table.DataClick -= first;
			view.GetChildAt (2).PerformClick ();
			// Only the handler still attached runs.
			Assert.Equal ("again 1", events.Last ());

			events.Clear ();
			table.DataClick -= second;
			table.HeaderClick -= header;
			view.GetChildAt (2).PerformClick ();
			HeaderCell (view, 0).PerformClick ();
			// Once all handlers are removed, clicks record nothing.
			Assert.Empty (events);
		}
	}
}
