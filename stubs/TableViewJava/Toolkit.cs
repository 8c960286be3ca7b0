/*
 * Stand-in for the toolkit of de.dranonia.tableview (package de.dranonia.tableview.toolkit):
 * SimpleTableHeaderAdapter (a text view a header), SortStateViewProviders (arrow images a sort state)
 * and TableDataRowColorizers (alternating row colours), written from what the C# bindings call.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using de.dranonia.tableview.colorizers;
using de.dranonia.tableview.providers;

namespace de.dranonia.tableview.toolkit
{
	[JavaClass ("de/dranonia/tableview/toolkit/SimpleTableHeaderAdapter")]
	public sealed class SimpleTableHeaderAdapter : TableHeaderAdapter
	{
		readonly string [] headers;
		int? textColor;

		public SimpleTableHeaderAdapter (Context context, string [] headers) : base (context)
		{
			this.headers = headers;
		}

		public void setTextColor (int textColor) => this.textColor = textColor;

		public override View getHeaderView (int columnIndex, ViewGroup parentView)
		{
			var view = new TextView (context) { Text = columnIndex < headers.Length ? headers [columnIndex] : "" };
			if (textColor is int color)
				view.SetTextColor (new Color (color));
			return view;
		}
	}

	[JavaClass ("de/dranonia/tableview/toolkit/SortStateViewProviders")]
	public static class SortStateViewProviders
	{
		public static SortStateViewProvider brightArrows () => new Arrows (R.mipmap.ic_light_sortable, R.mipmap.ic_light_sorted_asc, R.mipmap.ic_light_sorted_desc);

		public static SortStateViewProvider darkArrows () => new Arrows (R.mipmap.ic_dark_sortable, R.mipmap.ic_dark_sorted_asc, R.mipmap.ic_dark_sorted_desc);

		[JavaClass ("de/dranonia/tableview/toolkit/SortStateViewProviders$Arrows")]
		sealed class Arrows : SortStateViewProvider
		{
			readonly int sortable, ascending, descending;

			public Arrows (int sortable, int ascending, int descending)
			{
				this.sortable = sortable;
				this.ascending = ascending;
				this.descending = descending;
			}

			public int getSortStateViewResource (SortState state)
				=> state == SortState.SORTABLE ? sortable
				: state == SortState.SORTED_ASC ? ascending
				: state == SortState.SORTED_DESC ? descending
				: 0;
		}
	}

	[JavaClass ("de/dranonia/tableview/toolkit/TableDataRowColorizers")]
	public static class TableDataRowColorizers
	{
		public static TableDataRowColorizer alternatingRows (int evenRowColor, int oddRowColor) => new AlternatingRows (evenRowColor, oddRowColor);

		[JavaClass ("de/dranonia/tableview/toolkit/TableDataRowColorizers$AlternatingRows")]
		sealed class AlternatingRows : TableDataRowColorizer
		{
			readonly int evenRowColor, oddRowColor;

			public AlternatingRows (int evenRowColor, int oddRowColor)
			{
				this.evenRowColor = evenRowColor;
				this.oddRowColor = oddRowColor;
			}

			public int getRowColor (int rowIndex, object rowData) => rowIndex % 2 == 0 ? evenRowColor : oddRowColor;
		}
	}
}
