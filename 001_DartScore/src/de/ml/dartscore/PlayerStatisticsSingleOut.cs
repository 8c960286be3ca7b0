using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.App;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using DranoNia.TableViews;
using DranoNia.TableViews.Toolkit;
using Realms;
using DartScore.de.ml.dartscore.models;

namespace DartScore.de.ml.dartscore
{
    [Activity]
    public class PlayerStatisticsSingleOut : AppCompatActivity
    {
        private Database database = new Database("");
        private Realm realm;
        private SortableTableView mTable;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_player_statistics_single_out);

            mTable = FindViewById<SortableTableView>(Resource.Id.tableView);

            Spinner spinner = FindViewById<Spinner>(Resource.Id.spinnerMode);
            spinner.ItemSelected += spinner_ItemSelected;

            //Create an ArrayAdapter using the string array and a default spinner layout
            ArrayAdapter adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.selectMode1, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            //Apply the adapter to the spinner
            spinner.Adapter = adapter;
            int pos = adapter.GetPosition("501");
            spinner.SetSelection(pos);

            TypedValue typedValue = new TypedValue();
            Theme.ResolveAttribute(Android.Resource.Attribute.ColorBackground, typedValue, true);
            Drawable drawable = Application.Context.GetDrawable(typedValue.ResourceId);
            Color color = ((ColorDrawable)drawable).Color;

            SimpleTableHeaderAdapter simpleTableHeaderAdapter = new SimpleTableHeaderAdapter(this, Resources.GetString(Resource.String.player_name), Resources.GetString(Resource.String.player_history_table_theRound), "⌀ " + Resources.GetString(Resource.String.player_history_table_avgTheRound), "⌀ " + Resources.GetString(Resource.String.player_history_table_avgThrow), "Best", "⌀ Average");
            simpleTableHeaderAdapter.SetTextColor(color);
            mTable.SetHeaderAdapter(simpleTableHeaderAdapter);
            mTable.ColumnCount = 6;
            mTable.SetDataRowColoriser(TableDataRowColorizers.AlternatingRows(color, color));
            mTable.HeaderSortStateViewProvider = SortStateViewProviders.BrightArrows();
            mTable.SetColumnWeight(0, 3);
            mTable.SetColumnWeight(1, 3);
            mTable.SetColumnWeight(2, 3);
            mTable.SetColumnWeight(3, 3);
            mTable.SetColumnWeight(4, 2);
            mTable.SetColumnWeight(5, 3);
            mTable.SetColumnComparator(0, database.GetAvgNameComparator());
            mTable.SetColumnComparator(1, database.GetAvgGamesComparator());
            mTable.SetColumnComparator(2, database.GetAvgRoundComparator());
            mTable.SetColumnComparator(3, database.GetAvgThrowComparator());
            mTable.SetColumnComparator(4, database.GetAvgBestComparator());
            mTable.SetColumnComparator(5, database.GetAvgAverageComparator());
            mTable.DataAdapter = new TableDataAdapter(this, database.PlayerStatisticsSingleOut);

        }

        //This is the event of the item selected
        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner s = (Spinner)sender;

            database = new Database(s.GetItemAtPosition(e.Position).ToString());
            mTable.DataAdapter = new TableDataAdapter(this, database.PlayerStatisticsSingleOut);
        }
    }
}
