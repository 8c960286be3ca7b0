/*
 * Stand-in for the Java adapters and models of de.dranonia.tableview (TableDataAdapter,
 * TableHeaderAdapter, TableColumnModel, the enum SortState, and the interfaces TableDataRowColorizer
 * and SortStateViewProvider), written from what the C# bindings and the table views call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace de.dranonia.tableview
{
	[JavaClass ("de/dranonia/tableview/TableColumnModel")]
	public class TableColumnModel
	{
		readonly Dictionary<int, int> weights = new Dictionary<int, int> ();
		int columnCount;

		public TableColumnModel (int columnCount)
		{
			this.columnCount = columnCount;
		}

		public int getColumnCount () => columnCount;

		public void setColumnCount (int columnCount) => this.columnCount = columnCount;

		public int getColumnWeight (int columnIndex) => weights.TryGetValue (columnIndex, out var weight) ? weight : 1;

		public void setColumnWeight (int columnIndex, int columnWeight) => weights [columnIndex] = columnWeight;

		/// <summary>The weights of all columns; a column given no weight counts 1, as the table lays it out.</summary>
		public int getColumnWeightSum () => Enumerable.Range (0, columnCount).Sum (getColumnWeight);
	}

	/// <summary>Holds its own Java list of the rows (the list it is given is Java's copy); the table sorts it.</summary>
	[JavaClass ("de/dranonia/tableview/TableDataAdapter")]
	public class TableDataAdapter : ArrayAdapter
	{
		internal object rowColoriser;
		TableColumnModel columnModel = new TableColumnModel (0);

		public TableDataAdapter (Context context, IList data) : base (context, 0)
		{
			foreach (var item in data)
				items.Add (item);
		}

		public List<object> getData () => items;

		/// <summary>
		/// An index outside the list throws .NET's ArgumentOutOfRangeException in this stub, where
		/// a Java List.get throws IndexOutOfBoundsException.
		/// </summary>
		public object getRowData (int rowIndex) => items [rowIndex];

		public void setRowColoriser (object rowColorizer) => rowColoriser = rowColorizer;

		public LayoutInflater getLayoutInflater () => LayoutInflater.From (Context);

		public Resources getResources () => Context.Resources;

		public TableColumnModel getColumnModel () => columnModel;

		public void setColumnModel (TableColumnModel columnModel) => this.columnModel = columnModel;

		public int getColumnCount () => columnModel.getColumnCount ();

		public void setColumnCount (int columnCount) => columnModel.setColumnCount (columnCount);

		public int getColumnWeight (int columnIndex) => columnModel.getColumnWeight (columnIndex);

		public void setColumnWeight (int columnIndex, int columnWeight) => columnModel.setColumnWeight (columnIndex, columnWeight);

		public int getColumnWeightSum () => columnModel.getColumnWeightSum ();

		/// <summary>Abstract in Java: a subclass answers it.</summary>
		public virtual View getCellView (int rowIndex, int columnIndex, ViewGroup parentView)
			=> throw new Java.Lang.Exception ("java.lang.AbstractMethodError: getCellView");
	}

	[JavaClass ("de/dranonia/tableview/TableHeaderAdapter")]
	public class TableHeaderAdapter
	{
		TableColumnModel columnModel = new TableColumnModel (0);

		public TableHeaderAdapter (Context context)
		{
			this.context = context;
		}

		protected readonly Context context;

		public Context getContext () => context;

		public LayoutInflater getLayoutInflater () => LayoutInflater.From (context);

		public Resources getResources () => context.Resources;

		public TableColumnModel getColumnModel () => columnModel;

		public void setColumnModel (TableColumnModel columnModel) => this.columnModel = columnModel;

		public int getColumnCount () => columnModel.getColumnCount ();

		public void setColumnCount (int columnCount) => columnModel.setColumnCount (columnCount);

		public int getColumnWeight (int columnIndex) => columnModel.getColumnWeight (columnIndex);

		public void setColumnWeight (int columnIndex, int columnWeight) => columnModel.setColumnWeight (columnIndex, columnWeight);

		public int getColumnWeightSum () => columnModel.getColumnWeightSum ();

		/// <summary>Abstract in Java: a subclass answers it.</summary>
		public virtual View getHeaderView (int columnIndex, ViewGroup parentView)
			=> throw new Java.Lang.Exception ("java.lang.AbstractMethodError: getHeaderView");
	}

	[JavaClass ("de/dranonia/tableview/SortState")]
	public sealed class SortState
	{
		/// <summary>
		/// A Java enum also has name(), ordinal(), valueOf() and compareTo(); this stub gives only
		/// the four instances, values() and toString(), so any call to the others finds no method
		/// here.
		/// </summary>
		public static readonly SortState NOT_SORTABLE = new SortState ("NOT_SORTABLE");
		public static readonly SortState SORTABLE = new SortState ("SORTABLE");
		public static readonly SortState SORTED_ASC = new SortState ("SORTED_ASC");
		public static readonly SortState SORTED_DESC = new SortState ("SORTED_DESC");

		readonly string label;

		SortState (string label)
		{
			this.label = label;
		}

		public static SortState [] values () => new [] { NOT_SORTABLE, SORTABLE, SORTED_ASC, SORTED_DESC };

		public override string ToString () => label;
	}
}

namespace de.dranonia.tableview.colorizers
{
	[JavaClass ("de/dranonia/tableview/colorizers/TableDataRowColorizer")]
	public interface TableDataRowColorizer
	{
		int getRowColor (int rowIndex, object rowData);
	}
}

namespace de.dranonia.tableview.providers
{
	[JavaClass ("de/dranonia/tableview/providers/SortStateViewProvider")]
	public interface SortStateViewProvider
	{
		int getSortStateViewResource (SortState state);
	}
}
