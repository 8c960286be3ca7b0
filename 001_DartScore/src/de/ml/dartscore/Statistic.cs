/*
 * Statistics screen built as a TabActivity with four tabs, each hosting its own activity: all
 * matches and per-player averages, each in a Double Out and a Single Out version. Every child
 * activity fills a SortableTableView from the DranoNia table library with a header, column weights
 * and column comparators taken from a Database object, and supplies rows through one of two
 * adapters. TableDataAdapter draws Stat rows in eight columns, and PlayerStatTableDataAdapter
 * draws PlayerStat rows in six. A spinner filled from statisticsGames_array selects the game; each
 * selection builds a new Database from the chosen item's text and replaces the table's data
 * adapter.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Realms;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics.Drawables;
using DranoNia.TableViews.Toolkit;
using Android.Support.V7.App;
using DranoNia.TableViews;
using DartScore.de.ml.dartscore.models;
using System.Collections.Generic;
using static Android.Widget.AdapterView;

namespace DartScore.de.ml.dartscore
{
    /// <summary>
    /// Only this tab host picks a style from the stored theme; the child activities only read the
    /// theme that is in effect.
    /// </summary>
    [Activity(Label = "Statistic", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Statistic : TabActivity
    {
        private Realms.Realm realm;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            realm = Realms.Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            // Uses the same substring rule as Settings.OnCreate, and SetTheme again comes before
            // base.OnCreate so it takes effect.
            var setting = realm.All<models.Settings>().FirstOrDefault();

            if (setting.Theme.Contains("Dunkel"))
            {
                SetTheme(Resource.Style.DarkTheme);
            }
            else if (setting.Theme.Contains("Hell"))
            {
                SetTheme(Resource.Style.LightTheme);
            }
            else if (setting.Theme.Contains("Classic"))
            {
                SetTheme(Resource.Style.ClassicTheme);
            }

            base.OnCreate(savedInstanceState);

            // The label's line break puts the title and the out mode on two lines in the tab
            // indicator.
            CreateTab(typeof(AllStatisticsDoubleOut), "statisticD", Resources.GetString(Resource.String.statistic) + "\r\nDouble Out", Resource.Drawable.icon);
            CreateTab(typeof(PlayerStatisticsDoubleOut), "playerstatisticsD", Resources.GetString(Resource.String.playerStatistic) + "\r\nDouble Out", Resource.Drawable.icon);
            CreateTab(typeof(AllStatisticsSingleOut), "statisticS", Resources.GetString(Resource.String.statistic) + "\r\nSingle Out", Resource.Drawable.icon);
            CreateTab(typeof(PlayerStatisticsSingleOut), "playerstatisticsS", Resources.GetString(Resource.String.playerStatistic) + "\r\nSingle Out", Resource.Drawable.icon);
        }

        /// <summary>
        /// Builds one tab whose content is a child activity started from its own intent; the tag
        /// identifies the tab inside the TabHost, and the icon is resolved against the current
        /// theme.
        /// </summary>
        private void CreateTab(Type activityType, string tag, string label, int drawableId)
        {
            var intent = new Android.Content.Intent(this, activityType);
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);
            var spec = TabHost.NewTabSpec(tag);
            var drawableIcon = Resources.GetDrawable(drawableId, Theme);
            spec.SetIndicator(label, drawableIcon);
            spec.SetContent(intent);
            TabHost.AddTab(spec);
        }
    }

    [Activity]
    public class AllStatisticsDoubleOut : AppCompatActivity
    {
        private Realms.Realm realm;

        /// <summary>
        /// Starts with an empty game key; the spinner selection replaces it with the key of the
        /// chosen game.
        /// </summary>
        public Database database = new Database("");        // 501, 701 usw für statistiken
        private SortableTableView mTable = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // All four child activities inflate the same layout, which has to contain both the
            // TableView and the spinner.
            SetContentView(Resource.Layout.TableViewDouble);
            mTable = FindViewById<SortableTableView>(Resource.Id.TableView);

            var spinner = FindViewById<Spinner>(Resource.Id.spinner);
            // The handler is attached before the adapter and the selection are set, so the initial
            // selection is already handled by it.
            spinner.ItemSelected += new System.EventHandler<ItemSelectedEventArgs>(spinner_ItemSelected);

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.statisticsGames_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;
            // Preselects the 501 entry; the selection event that follows loads the table through
            // spinner_ItemSelected.
            int spinnerPosition = adapter.GetPosition("501");
            spinner.SetSelection(spinnerPosition);

            TypedValue typedValue = new TypedValue();
            // The background color is used for the header text and for both row colors, so
            // alternating rows look the same as the background.
            Theme.ResolveAttribute(Android.Resource.Attribute.ColorBackground, typedValue, true);             // holt die Hintergrundfarbe aus den Themes
            Drawable drawable = Application.Context.GetDrawable(typedValue.ResourceId);
            // The cast requires the theme's colorBackground to resolve to a plain color resource;
            // any other drawable type would fail the cast.
            Android.Graphics.Color color = ((Android.Graphics.Drawables.ColorDrawable)drawable).Color;

            // Eight headers, which must match ColumnCount and the eight cases in
            // TableDataAdapter.GetCellView, in the same order.
            var headerAdapter = new SimpleTableHeaderAdapter(this, Resources.GetString(Resource.String.name), Resources.GetString(Resource.String.mode),
                Resources.GetString(Resource.String.rounds), Resources.GetString(Resource.String.throws), "Best",
                "Out", "Average", Resources.GetString(Resource.String.date));
            headerAdapter.SetTextColor(color);

            mTable.SetHeaderAdapter(headerAdapter);
            mTable.ColumnCount = 8;
            mTable.SetDataRowColoriser(TableDataRowColorizers.AlternatingRows(color, color));       // jede andere Row die selbe Farbe wie der Hintergrund
            mTable.HeaderSortStateViewProvider = SortStateViewProviders.BrightArrows();
            // Weights set each column's share of the width: six columns have weight 3 and the Best
            // and Out columns have 2, so Best gets 2 of 22 parts.
            mTable.SetColumnWeight(0, 3);
            mTable.SetColumnWeight(1, 3);
            mTable.SetColumnWeight(2, 3);
            mTable.SetColumnWeight(3, 3);
            mTable.SetColumnWeight(4, 2);
            mTable.SetColumnWeight(5, 2);
            mTable.SetColumnWeight(6, 3);
            mTable.SetColumnWeight(7, 3);

            // The comparators come from the instance created with the empty key; swapping the
            // database in spinner_ItemSelected does not replace them.
            mTable.SetColumnComparator(0, database.GetNameComparator());
            mTable.SetColumnComparator(1, database.GetModeComparator());
            mTable.SetColumnComparator(2, database.GetRoundComparator());
            mTable.SetColumnComparator(3, database.GetThrowsComparator());
            mTable.SetColumnComparator(4, database.GetBestComparator()); 
            mTable.SetColumnComparator(5, database.GetOutComparator());
            mTable.SetColumnComparator(6, database.GetAverageComparator());
            mTable.SetColumnComparator(7, database.GetDateComparator());

            // Fills the table from the initial instance until the first spinner selection replaces
            // the adapter.
            mTable.DataAdapter = new TableDataAdapter(this, database.StatisticsDoubleOut);
        }

        private void spinner_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            // The spinner item's text, such as 501, becomes the key passed to Database, which is
            // created anew on every selection.
            database = new Database(spinner.GetItemAtPosition(e.Position).ToString());

            // A new adapter is assigned instead of updating the old one, so the table always shows
            // the newly built list.
            mTable.DataAdapter = new TableDataAdapter(this, database.StatisticsDoubleOut);    // spinner ändern   
        }
    }

    [Activity]
    public class AllStatisticsSingleOut : AppCompatActivity
    {
        private Realms.Realm realm;

        private Database database = new Database("");        // 501, 701 usw für statistiken
        private SortableTableView mTable = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Reuses the Double Out table layout; this class differs from AllStatisticsDoubleOut
            // only in reading StatisticsSingleOut.
            SetContentView(Resource.Layout.TableViewDouble);
            mTable = FindViewById<SortableTableView>(Resource.Id.TableView);

            var spinner = FindViewById<Spinner>(Resource.Id.spinner);
            spinner.ItemSelected += new System.EventHandler<ItemSelectedEventArgs>(spinner_ItemSelected);

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.statisticsGames_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;
            int spinnerPosition = adapter.GetPosition("501");
            spinner.SetSelection(spinnerPosition);

            TypedValue typedValue = new TypedValue();
            Theme.ResolveAttribute(Android.Resource.Attribute.ColorBackground, typedValue, true);             // holt die Hintergrundfarbe aus den Themes
            Drawable drawable = Application.Context.GetDrawable(typedValue.ResourceId);
            Android.Graphics.Color color = ((Android.Graphics.Drawables.ColorDrawable)drawable).Color;

            var headerAdapter = new SimpleTableHeaderAdapter(this, Resources.GetString(Resource.String.name), Resources.GetString(Resource.String.mode),
                Resources.GetString(Resource.String.rounds), Resources.GetString(Resource.String.throws), "Best",
                "Out", "Average", Resources.GetString(Resource.String.date));
            headerAdapter.SetTextColor(color);

            mTable.SetHeaderAdapter(headerAdapter);
            mTable.ColumnCount = 8;
            mTable.SetDataRowColoriser(TableDataRowColorizers.AlternatingRows(color, color));       // jede andere Row die selbe Farbe wie der Hintergrund
            mTable.HeaderSortStateViewProvider = SortStateViewProviders.BrightArrows();
            mTable.SetColumnWeight(0, 3);
            mTable.SetColumnWeight(1, 3);
            mTable.SetColumnWeight(2, 3);
            mTable.SetColumnWeight(3, 3);
            mTable.SetColumnWeight(4, 2);
            mTable.SetColumnWeight(5, 2);
            mTable.SetColumnWeight(6, 3);
            mTable.SetColumnWeight(7, 3);

            // Same eight comparators as the Double Out view, again taken from the instance built
            // with the empty key.
            mTable.SetColumnComparator(0, database.GetNameComparator());
            mTable.SetColumnComparator(1, database.GetModeComparator());
            mTable.SetColumnComparator(2, database.GetRoundComparator());
            mTable.SetColumnComparator(3, database.GetThrowsComparator());
            mTable.SetColumnComparator(4, database.GetBestComparator());
            mTable.SetColumnComparator(5, database.GetOutComparator());
            mTable.SetColumnComparator(6, database.GetAverageComparator());
            mTable.SetColumnComparator(7, database.GetDateComparator());

            // Single Out rows come from StatisticsSingleOut and are drawn by the same
            // TableDataAdapter as the Double Out ones.
            mTable.DataAdapter = new TableDataAdapter(this, database.StatisticsSingleOut);
        }

        private void spinner_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            // Each selection rebuilds the database for the chosen game and replaces the data
            // adapter below.
            database = new Database(spinner.GetItemAtPosition(e.Position).ToString());

            mTable.DataAdapter = new TableDataAdapter(this, database.StatisticsSingleOut);    // spinner ändern   
        }
    }

    [Activity]
    public class PlayerStatisticsDoubleOut : AppCompatActivity
    {
        private Realms.Realm realm;

        private Database database = new Database("");        // 501, 701 usw für statistiken
        private SortableTableView mTable = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.TableViewDouble);
            mTable = FindViewById<SortableTableView>(Resource.Id.TableView);

            var spinner = FindViewById<Spinner>(Resource.Id.spinner);
            spinner.ItemSelected += new System.EventHandler<ItemSelectedEventArgs>(spinner_ItemSelected);

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.statisticsGames_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;
            int spinnerPosition = adapter.GetPosition("501");
            spinner.SetSelection(spinnerPosition);

            TypedValue typedValue = new TypedValue();
            Theme.ResolveAttribute(Android.Resource.Attribute.ColorBackground, typedValue, true);             // holt die Hintergrundfarbe aus den Themes
            Drawable drawable = Application.Context.GetDrawable(typedValue.ResourceId);
            Android.Graphics.Color color = ((Android.Graphics.Drawables.ColorDrawable)drawable).Color;

            // Six headers, in the order PlayerStatTableDataAdapter draws them: name, game count,
            // average rounds, average throws, best and average.
            var headerAdapter = new SimpleTableHeaderAdapter(this, Resources.GetString(Resource.String.name), Resources.GetString(Resource.String.games),
                "⌀ " + Resources.GetString(Resource.String.rounds), "⌀ " + Resources.GetString(Resource.String.throws), "Best",
                "⌀ Average");
            headerAdapter.SetTextColor(color);

            mTable.SetHeaderAdapter(headerAdapter);
            // Must stay equal to the header count and to the six cases in
            // PlayerStatTableDataAdapter.GetCellView.
            mTable.ColumnCount = 6;
            mTable.SetDataRowColoriser(TableDataRowColorizers.AlternatingRows(color, color));       // jede andere Row die selbe Farbe wie der Hintergrund
            mTable.HeaderSortStateViewProvider = SortStateViewProviders.BrightArrows();
            mTable.SetColumnWeight(0, 3);
            mTable.SetColumnWeight(1, 3);
            mTable.SetColumnWeight(2, 3);
            mTable.SetColumnWeight(3, 3);
            mTable.SetColumnWeight(4, 2);
            mTable.SetColumnWeight(5, 3);

            // The per-player table uses the Avg comparator set, which compares PlayerStat values
            // rather than Stat values.
            mTable.SetColumnComparator(0, database.GetAvgNameComparator());
            mTable.SetColumnComparator(1, database.GetAvgGamesComparator());
            mTable.SetColumnComparator(2, database.GetAvgRoundComparator());
            mTable.SetColumnComparator(3, database.GetAvgThrowComparator());
            mTable.SetColumnComparator(4, database.GetAvgBestComparator());
            mTable.SetColumnComparator(5, database.GetAvgAverageComparator());

            // Rows come from PlayerStatisticsDoubleOut and are drawn with one-decimal rounding by
            // PlayerStatTableDataAdapter.
            mTable.DataAdapter = new PlayerStatTableDataAdapter(this, database.PlayerStatisticsDoubleOut);
        }

        private void spinner_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            database = new Database(spinner.GetItemAtPosition(e.Position).ToString());

            // Rebuilds the per-player list for the chosen game and swaps in a new adapter.
            mTable.DataAdapter = new PlayerStatTableDataAdapter(this, database.PlayerStatisticsDoubleOut);    // spinner ändern
        }
    }

    [Activity]
    public class PlayerStatisticsSingleOut : AppCompatActivity
    {
        private Realms.Realm realm;

        private Database database = new Database("");        // 501, 701 usw für statistiken
        private SortableTableView mTable = null;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Identical setup to PlayerStatisticsDoubleOut except that the rows come from
            // PlayerStatisticsSingleOut.
            SetContentView(Resource.Layout.TableViewDouble);
            mTable = FindViewById<SortableTableView>(Resource.Id.TableView);

            var spinner = FindViewById<Spinner>(Resource.Id.spinner);
            spinner.ItemSelected += new System.EventHandler<ItemSelectedEventArgs>(spinner_ItemSelected);

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.statisticsGames_array, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;
            int spinnerPosition = adapter.GetPosition("501");
            spinner.SetSelection(spinnerPosition);

            TypedValue typedValue = new TypedValue();
            Theme.ResolveAttribute(Android.Resource.Attribute.ColorBackground, typedValue, true);             // holt die Hintergrundfarbe aus den Themes
            Drawable drawable = Application.Context.GetDrawable(typedValue.ResourceId);
            Android.Graphics.Color color = ((Android.Graphics.Drawables.ColorDrawable)drawable).Color;

            var headerAdapter = new SimpleTableHeaderAdapter(this, Resources.GetString(Resource.String.name), Resources.GetString(Resource.String.games),
                "⌀ " + Resources.GetString(Resource.String.rounds), "⌀ " + Resources.GetString(Resource.String.throws), "Best",
                "⌀ Average");
            headerAdapter.SetTextColor(color);

            mTable.SetHeaderAdapter(headerAdapter);
            mTable.ColumnCount = 6;
            mTable.SetDataRowColoriser(TableDataRowColorizers.AlternatingRows(color, color));       // jede andere Row die selbe Farbe wie der Hintergrund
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

            // Same six-column layout, drawing Single Out player averages.
            mTable.DataAdapter = new PlayerStatTableDataAdapter(this, database.PlayerStatisticsSingleOut);
        }

        private void spinner_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            database = new Database(spinner.GetItemAtPosition(e.Position).ToString());

            // As in the other tabs, the new adapter replaces the old one and the comparators set
            // in OnCreate stay in place.
            mTable.DataAdapter = new PlayerStatTableDataAdapter(this, database.PlayerStatisticsSingleOut);    // spinner ändern
        }
    }

    /// <summary>
    /// Adapter for the all-matches tables; it turns one Stat per row into eight text cells.
    /// </summary>
    public class TableDataAdapter : DranoNia.TableViews.TableDataAdapter
    {
        /// <summary>
        /// The list goes to the base class as a non-generic IList, which supplies GetRowData, and
        /// is also kept in the typed DataSet property used by RowCount.
        /// </summary>
        public TableDataAdapter(Android.Content.Context context, IList<Stat> dataSet) : base(context, (System.Collections.IList)dataSet)
        {
            Context = context;
            DataSet = dataSet;
        }

        /// <summary>
        /// Gets the number of rows currently displayed in the table.
        /// </summary>
        public int RowCount => DataSet.Count;

        /// <summary>
        /// Gets all the unseen cell view instances, so we don't have to recreate them every time.
        /// </summary>
        public IList<View> CreatedCellViews { get; } = new List<View>(10);

        /// <summary>
        /// The original data set without any change applied
        /// </summary>
        public ICollection<Stat> RowData { get; }

        /// <summary>
        /// The current data set - could contain more or less data than the original data set, and the data could be ordered differently
        /// </summary>
        public IList<Stat> DataSet { get; set; }

        /// <summary>
        /// The Android context.
        /// </summary>
        public Android.Content.Context Context { get; }

        /// <summary>
        /// The parent is cast to the library's row layout so it can draw the cell; the row's Stat
        /// comes from the base class's list, and each column index maps to one field converted with
        /// ToString. A column index outside 0 to 7 leaves cellView null, so the method returns
        /// null.
        /// </summary>
        public override View GetCellView(int rowIndex, int columnIndex, ViewGroup parentView)
        {
            var layout = (TableDataRowLayout)parentView;
            var stat = (Stat)GetRowData(rowIndex);
            View cellView = null;
            switch (columnIndex)
            {
                case 0:
                    cellView = layout.DrawTextCell(stat.Name, this);
                    break;
                case 1:
                    cellView = layout.DrawTextCell(stat.GameMode.ToString(), this);
                    break;
                case 2:
                    cellView = layout.DrawTextCell(stat.Round.ToString(), this);
                    break;
                case 3:
                    cellView = layout.DrawTextCell(stat.Throw.ToString(), this);
                    break;
                case 4:
                    cellView = layout.DrawTextCell(stat.Best.ToString(), this);
                    break;
                case 5:
                    cellView = layout.DrawTextCell(stat.Out.ToString(), this);
                    break;
                case 6:
                    cellView = layout.DrawTextCell(stat.Average.ToString(), this);
                    break;
                case 7:
                    // The date is shown in the default ToString form of its type.
                    cellView = layout.DrawTextCell(stat.Date.ToString(), this);
                    break;

            }
            return cellView;
        }
    }

    #region PlayerStatistics

    /// <summary>
    /// Adapter for the per-player tables; it turns one PlayerStat per row into six text cells.
    /// </summary>
    public class PlayerStatTableDataAdapter : DranoNia.TableViews.TableDataAdapter
    {
        /// <summary>
        /// As in TableDataAdapter, the base class gets the list as a non-generic IList and the
        /// typed DataSet keeps the same list for RowCount.
        /// </summary>
        public PlayerStatTableDataAdapter(Android.Content.Context context, IList<PlayerStat> dataSet) : base(context, (System.Collections.IList)dataSet)
        {
            Context = context;
            DataSet = dataSet;
        }

        /// <summary>
        /// Gets the number of rows currently displayed in the table.
        /// </summary>
        public int RowCount => DataSet.Count;

        /// <summary>
        /// Gets all the unseen cell view instances, so we don't have to recreate them every time.
        /// </summary>
        public IList<View> CreatedCellViews { get; } = new List<View>(10);

        /// <summary>
        /// The original data set without any change applied
        /// </summary>
        public ICollection<PlayerStat> RowData { get; }

        /// <summary>
        /// The current data set - could contain more or less data than the original data set, and the data could be ordered differently
        /// </summary>
        public IList<PlayerStat> DataSet { get; set; }

        /// <summary>
        /// The Android context.
        /// </summary>
        public Android.Content.Context Context { get; }

        /// <summary>
        /// Returns the view that displays the cell at the given location.
        /// </summary>
        /// <param name="rowIndex">The index of the current row.</param>
        /// <param name="columnIndex">The index of the current column.</param>
        /// <param name="parentView">The parent view object. This view instance might be used to create the cell view, but it must not be modified.</param>
        /// <returns>Returns the view that displays the cell at the given location.</returns>
        public override View GetCellView(int rowIndex, int columnIndex, ViewGroup parentView)
        {
            // The parent must be the library's row layout, since DrawTextCell is called on it.
            var layout = (TableDataRowLayout)parentView;
            var stat = (PlayerStat)GetRowData(rowIndex);

            View cellView = null;
            // Columns 2 to 5 are rounded to one decimal place before display, for example 17.46
            // becomes 17.5; a column index outside 0 to 5 returns null.
            switch (columnIndex)
            {
                case 0:
                    cellView = layout.DrawTextCell(stat.Name, this);
                    break;
                case 1:
                    cellView = layout.DrawTextCell(stat.Games.ToString(), this);
                    break;
                case 2:
                    // ToString uses the current culture, so the decimal separator follows the
                    // device's locale.
                    cellView = layout.DrawTextCell(Math.Round(stat.AvgRound, 1).ToString(), this);
                    break;
                case 3:
                    cellView = layout.DrawTextCell(Math.Round(stat.AvgThrows, 1).ToString(), this);
                    break;
                case 4:
                    cellView = layout.DrawTextCell(Math.Round(stat.Best, 1).ToString(), this);
                    break;
                case 5:
                    cellView = layout.DrawTextCell(Math.Round(stat.AvgAverage, 1).ToString(), this);
                    break;
            }

            return cellView;
        }
    }
    #endregion
}
