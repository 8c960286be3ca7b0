/*
 * Stand-in for the Java table views of de.dranonia.tableview (TableView, SortableTableView and the
 * row view TableDataRowLayout), written from what the C# bindings call. A table is a vertical
 * LinearLayout: a header row whose cells come from the header adapter, then one row view a data item
 * whose cells come from the data adapter, weighted by the column weights and coloured by the row
 * colorizer. Calls that a managed object may answer go through JavaVm.Call, as Java's calls would.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace de.dranonia.tableview
{
	[JavaClass ("de/dranonia/tableview/TableView")]
	public class TableView : LinearLayout
	{
		readonly TableColumnModel columnModel = new TableColumnModel (0);
		readonly LinearLayout header;
		readonly List<object> dataClickListeners = new List<object> (), headerClickListeners = new List<object> ();
		protected TableDataAdapter tableDataAdapter;
		TableHeaderAdapter headerAdapter;
		object dataRowColoriser;

		public TableView (Context context) : this (context, null) { }

		public TableView (Context context, IAttributeSet attributes) : this (context, attributes, 0) { }

		public TableView (Context context, IAttributeSet attributes, int styleAttributes) : base (context, attributes)
		{
			header = new LinearLayout (context);
			render ();
		}

		public int getColumnCount () => columnModel.getColumnCount ();

		public void setColumnCount (int columnCount)
		{
			columnModel.setColumnCount (columnCount);
			render ();
		}

		public int getColumnWeight (int columnIndex) => columnModel.getColumnWeight (columnIndex);

		public void setColumnWeight (int columnIndex, int columnWeight)
		{
			columnModel.setColumnWeight (columnIndex, columnWeight);
			render ();
		}

		public void setHeaderAdapter (TableHeaderAdapter headerAdapter)
		{
			this.headerAdapter = headerAdapter;
			handOnColumnModel (headerAdapter);
			render ();
		}

		public virtual void setDataAdapter (TableDataAdapter dataAdapter)
		{
			tableDataAdapter = dataAdapter;
			handOnColumnModel (dataAdapter);
			render ();
		}

		/// <summary>An adapter reads the table's own column model.</summary>
		void handOnColumnModel (object adapter)
		{
			if (adapter != null)
				JavaVm.Call (adapter, "setColumnModel", "(Lde/dranonia/tableview/TableColumnModel;)V", columnModel);
		}

		public void setHeaderBackgroundColor (int color) => header.SetBackgroundColor (new Color (color));

		public void setHeaderBackground (int resId) => header.SetBackgroundResource (resId);

		public void setHeaderElevation (int elevation) => header.Elevation = elevation;

		public void setDataRowColoriser (object coloriser)
		{
			dataRowColoriser = coloriser;
			render ();
		}

		public void addDataClickListener (object listener) => dataClickListeners.Add (listener);

		public void removeTableDataClickListener (object listener) => dataClickListeners.Remove (listener);

		public void addHeaderClickListener (object listener) => headerClickListeners.Add (listener);

		public void removeHeaderListener (object listener) => headerClickListeners.Remove (listener);

		LinearLayout.LayoutParams Weighted (int columnIndex) => new LinearLayout.LayoutParams (0, ViewGroupLayoutParams.WrapContent, getColumnWeight (columnIndex));

		/// <summary>Builds the header row and the data rows anew from the adapters.</summary>
		protected void render ()
		{
			RemoveAllViews ();
			header.RemoveAllViews ();
			AddView (header, new LinearLayout.LayoutParams (ViewGroupLayoutParams.MatchParent, ViewGroupLayoutParams.WrapContent));
			for (int c = 0; headerAdapter != null && c < getColumnCount (); c++) {
				var view = (View) JavaVm.Call (headerAdapter, "getHeaderView", "(ILandroid/view/ViewGroup;)Landroid/view/View;", c, header);
				var cell = headerCell (c, view);
				int column = c;
				cell.Click += (sender, e) => onHeaderClicked (column);
				header.AddView (cell, Weighted (c));
			}
			if (tableDataAdapter == null)
				return;
			var data = tableDataAdapter.getData ();
			var coloriser = dataRowColoriser ?? tableDataAdapter.rowColoriser;
			for (int r = 0; r < data.Count; r++) {
				var row = new TableDataRowLayout (Context);
				if (coloriser != null)
					row.SetBackgroundColor (new Color ((int) JavaVm.Call (coloriser, "getRowColor", "(ILjava/lang/Object;)I", r, data [r])));
				for (int c = 0; c < getColumnCount (); c++)
					if (JavaVm.Call (tableDataAdapter, "getCellView", "(IILandroid/view/ViewGroup;)Landroid/view/View;", r, c, row) is View cell)
						row.AddView (cell, Weighted (c));
				int index = r;
				row.Click += (sender, e) => onDataClicked (index);
				AddView (row, new LinearLayout.LayoutParams (ViewGroupLayoutParams.MatchParent, ViewGroupLayoutParams.WrapContent));
			}
		}

		/// <summary>The view that stands in the header row for a column's header view.</summary>
		protected virtual View headerCell (int columnIndex, View headerView) => headerView;

		protected virtual void onHeaderClicked (int columnIndex)
		{
			foreach (var listener in headerClickListeners.ToArray ())
				JavaVm.Call (listener, "onHeaderClicked", "(I)V", columnIndex);
		}

		void onDataClicked (int rowIndex)
		{
			var item = tableDataAdapter.getRowData (rowIndex);
			foreach (var listener in dataClickListeners.ToArray ())
				JavaVm.Call (listener, "onDataClicked", "(ILjava/lang/Object;)V", rowIndex, item);
		}
	}

	[JavaClass ("de/dranonia/tableview/SortableTableView")]
	public class SortableTableView : TableView
	{
		readonly Dictionary<int, object> comparators = new Dictionary<int, object> ();
		object sortStateViewProvider;
		int sortedColumn = -1;
		bool descending;

		public SortableTableView (Context context) : this (context, null) { }

		public SortableTableView (Context context, IAttributeSet attributes) : this (context, attributes, 0) { }

		public SortableTableView (Context context, IAttributeSet attributes, int styleAttributes) : base (context, attributes, styleAttributes) { }

		public object getHeaderSortStateViewProvider () => sortStateViewProvider;

		public void setHeaderSortStateViewProvider (object provider)
		{
			sortStateViewProvider = provider;
			render ();
		}

		public object getColumnComparator (int columnIndex) => comparators.TryGetValue (columnIndex, out var comparator) ? comparator : null;

		public void setColumnComparator (int columnIndex, object columnComparator)
		{
			comparators [columnIndex] = columnComparator;
			render ();
		}

		/// <summary>Sorts by the column's comparator: ascending, descending when it is sorted ascending by it already.</summary>
		public void sort (int columnIndex)
		{
			var comparator = getColumnComparator (columnIndex);
			if (comparator == null)
				return;
			descending = columnIndex == sortedColumn && !descending;
			sortedColumn = columnIndex;
			order (comparator, descending);
		}

		public void sort (object comparator)
		{
			sortedColumn = -1;
			order (comparator, false);
		}

		/// <summary>Sorts the table's own list (the adapter's Java list) stably, then shows it.</summary>
		void order (object comparator, bool descending)
		{
			if (tableDataAdapter != null) {
				var data = tableDataAdapter.getData ();
				var byComparator = Comparer<object>.Create ((a, b) => (int) JavaVm.Call (comparator, "compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", a, b));
				var sorted = (descending ? data.OrderByDescending (item => item, byComparator) : data.OrderBy (item => item, byComparator)).ToList ();
				data.Clear ();
				data.AddRange (sorted);
			}
			render ();
		}

		/// <summary>New data comes unsorted.</summary>
		public override void setDataAdapter (TableDataAdapter dataAdapter)
		{
			sortedColumn = -1;
			base.setDataAdapter (dataAdapter);
		}

		protected override void onHeaderClicked (int columnIndex)
		{
			sort (columnIndex);
			base.onHeaderClicked (columnIndex);
		}

		/// <summary>The header view with the image of its column's sort state beside it.</summary>
		protected override View headerCell (int columnIndex, View headerView)
		{
			var state = getColumnComparator (columnIndex) == null ? SortState.NOT_SORTABLE
				: columnIndex != sortedColumn ? SortState.SORTABLE
				: descending ? SortState.SORTED_DESC : SortState.SORTED_ASC;
			var image = new ImageView (Context) { Id = R.id.sort_view, ContentDescription = state.ToString () };
			if (sortStateViewProvider != null)
				image.SetImageResource ((int) JavaVm.Call (sortStateViewProvider, "getSortStateViewResource", "(Lde/dranonia/tableview/SortState;)I", state));
			var cell = new LinearLayout (Context);
			cell.AddView (headerView, new LinearLayout.LayoutParams (0, ViewGroupLayoutParams.WrapContent, 1));
			cell.AddView (image, new LinearLayout.LayoutParams (ViewGroupLayoutParams.WrapContent, ViewGroupLayoutParams.WrapContent));
			return cell;
		}
	}

	/// <summary>The row view that a data row's cells are made in.</summary>
	[JavaClass ("de/dranonia/tableview/TableDataRowLayout")]
	public class TableDataRowLayout : LinearLayout
	{
		public TableDataRowLayout (Context context) : base (context) { }

		public TextView drawTextCell (string text, TableDataAdapter tableDataAdapter) => new TextView (Context) { Text = text };
	}

	/// <summary>The library's resource ids, as they are merged into the app's resources.</summary>
	static class R
	{
		public static class id
		{
			public const int sort_view = 2131493189;
		}

		public static class mipmap
		{
			public const int ic_dark_sortable = 2130903041;
			public const int ic_dark_sorted_asc = 2130903042;
			public const int ic_dark_sorted_desc = 2130903043;
			public const int ic_light_sortable = 2130903045;
			public const int ic_light_sorted_asc = 2130903046;
			public const int ic_light_sorted_desc = 2130903047;
		}
	}
}
