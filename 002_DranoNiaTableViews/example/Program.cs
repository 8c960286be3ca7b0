// A sortable table on the stand-in runtime: a header with its background colour and elevation, a
// comparator per column, alternating row colours and the bright arrows. It taps the score header
// twice and the first row, and prints the header, the rows, the sort states and the events. Rows
// come from the arguments ("Name,Score") or are built in.
using System;
using System.Collections;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DranoNia.TableViews;
using DranoNia.TableViews.Toolkit;

sealed class Screen : Context
{
}

sealed class Player : Java.Lang.Object
{
	public string Name;
	public int Score;

	public override string ToString () => Name + " (" + Score + ")";
}

sealed class ByName : Java.Lang.Object, Java.Util.IComparator
{
	public int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs) => string.CompareOrdinal (((Player) lhs).Name, ((Player) rhs).Name);
}

sealed class ByScore : Java.Lang.Object, Java.Util.IComparator
{
	public int Compare (Java.Lang.Object lhs, Java.Lang.Object rhs) => ((Player) lhs).Score.CompareTo (((Player) rhs).Score);
}

sealed class PlayerAdapter : TableDataAdapter
{
	public PlayerAdapter (Context context, IList players) : base (context, players) { }

	public override View GetCellView (int rowIndex, int columnIndex, ViewGroup parentView)
	{
		var player = (Player) GetRowData (rowIndex);
		return ((TableDataRowLayout) parentView).DrawTextCell (columnIndex == 0 ? player.Name : player.Score.ToString (), this);
	}
}

static class Program
{
	static void Main (string [] args)
	{
		// What Android does at the app's start: the bindings register their Java packages.
		typeof (TableView).Assembly.GetType ("Java.Interop.__TypeRegistrations").GetMethod ("RegisterPackages").Invoke (null, null);

		var rows = args.Length > 0 ? args : new [] { "Anna,3", "Bernd,1", "Clara,2" };
		var players = rows.Select (r => r.Split (',')).Select (p => new Player { Name = p [0].Trim (), Score = int.Parse (p [1]) }).ToList ();

		var context = new Screen ();
		var table = new SortableTableView (context);
		table.SetHeaderAdapter (new SimpleTableHeaderAdapter (context, "Name", "Score"));
		table.ColumnCount = 2;
		table.SetColumnWeight (0, 3);
		table.SetColumnWeight (1, 1);
		table.SetColumnComparator (0, new ByName ());
		table.SetColumnComparator (1, new ByScore ());
		table.SetDataRowColoriser (TableDataRowColorizers.AlternatingRows (Color.White, new Color (0xEE, 0xEE, 0xEE)));
		table.HeaderSortStateViewProvider = SortStateViewProviders.BrightArrows ();
		table.SetHeaderBackgroundColor (new Color (0x33, 0x33, 0x33));
		table.SetHeaderElevation (4);
		table.HeaderClick += (s, e) => Console.WriteLine ("header tapped: column " + e.ColumnIndex);
		table.DataClick += (s, e) => Console.WriteLine ("row tapped: " + e.RowIndex + " = " + e.ClickedData);
		table.DataAdapter = new PlayerAdapter (context, players);

		// The table as Java built it: a header row, then one row view a player.
		var view = (ViewGroup) JavaVm.Java (table.Handle);
		Print (view);
		for (int tap = 0; tap < 2; tap++) {
			((ViewGroup) view.GetChildAt (0)).GetChildAt (1).PerformClick ();
			Print (view);
		}
		view.GetChildAt (1).PerformClick ();
	}

	static void Print (ViewGroup table)
	{
		var header = (ViewGroup) table.GetChildAt (0);
		Console.Write ($"{header.BackgroundColor} elevation {header.Elevation}:   ");
		for (int c = 0; c < header.ChildCount; c++) {
			var cell = (ViewGroup) header.GetChildAt (c);
			var arrow = (ImageView) cell.GetChildAt (1);
			Console.Write ($"{((TextView) cell.GetChildAt (0)).Text} [{arrow.ContentDescription}, image {arrow.ImageResource}]   ");
		}
		Console.WriteLine ();
		for (int r = 1; r < table.ChildCount; r++) {
			var row = (ViewGroup) table.GetChildAt (r);
			var cells = Enumerable.Range (0, row.ChildCount).Select (c => row.GetChildAt (c));
			Console.WriteLine ("  " + row.BackgroundColor + "  " + string.Join (" | ", cells.Select (v => $"{((TextView) v).Text} (weight {((LinearLayout.LayoutParams) v.LayoutParameters).Weight})")));
		}
	}
}
