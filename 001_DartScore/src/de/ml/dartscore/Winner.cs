/*
 * Shows the end-of-game results table, records each player's result as statistics and then clears
 * the finished game's settings unless the user chose to keep them. OnCreate opens the Realm, reads
 * the first Settings record to pick the theme, inflates the layout and binds all views. It then
 * calls ShowPlayers, LoadData, SaveWinner and DeleteGameSettings in that order. The order matters
 * because ShowPlayers fills the game header texts that SaveWinner copies into each Statistics
 * record, and DeleteGameSettings may remove the GameSettings record that ShowPlayers reads. Every
 * helper works through the shared realm field.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Media;
using Android.Views;
using Android.Widget;
using Realms;
using DartScore.de.ml.dartscore.models;

namespace DartScore.de.ml.dartscore
{
    /// <summary>
    /// The screen is locked to portrait, so the nine-row table is only laid out in one orientation.
    /// </summary>
    [Activity(Label = "Winner", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Winner : AppCompatActivity
    {
        /// <summary>
        /// The single Realm instance that all helper methods read from and write to.
        /// </summary>
        private Realm realm;

        /// <summary>
        /// Holds the player for the win sound; it is only assigned when sound is enabled in
        /// Settings and stays null otherwise.
        /// </summary>
        private MediaPlayer mediaPlayer;

        private TextView mGame;
        private TextView mGameMode;

        /// <summary>
        /// One table row per player slot. ShowPlayers only ever reveals rows 2 to 9, so row 1's
        /// visibility comes from the layout itself.
        /// </summary>
        private TableRow mRow1,
            mRow2,
            mRow3,
            mRow4,
            mRow5,
            mRow6,
            mRow7,
            mRow8,
            mRow9;

        /// <summary>
        /// Player name column; the number in each field name matches the GameOver Id that LoadData
        /// writes into it.
        /// </summary>
        private TextView mWinner1,
            mWinner2,
            mWinner3,
            mWinner4,
            mWinner5,
            mWinner6,
            mWinner7,
            mWinner8,
            mWinner9;

        /// <summary>
        /// Round column, filled as "round(throws)" by LoadData.
        /// </summary>
        private TextView mRound1,
            mRound2,
            mRound3,
            mRound4,
            mRound5,
            mRound6,
            mRound7,
            mRound8,
            mRound9;

        /// <summary>
        /// Best-score column, from GameOver.Best.
        /// </summary>
        private TextView mBest1,
            mBest2,
            mBest3,
            mBest4,
            mBest5,
            mBest6,
            mBest7,
            mBest8,
            mBest9;

        /// <summary>
        /// Checkout column, from GameOver.Out.
        /// </summary>
        private TextView mOut1,
            mOut2,
            mOut3,
            mOut4,
            mOut5,
            mOut6,
            mOut7,
            mOut8,
            mOut9;

        /// <summary>
        /// Average column, from GameOver.Average.
        /// </summary>
        private TextView mAverage1,
            mAverage2,
            mAverage3,
            mAverage4,
            mAverage5,
            mAverage6,
            mAverage7,
            mAverage8,
            mAverage9;

        /// <summary>
        /// Returns to MainActivity.
        /// </summary>
        private Button mBack;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Opens the app's default Realm file at a fixed path; the theme lookup below needs it
            // before the layout exists.
            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            // A Settings record must exist. FirstOrDefault returns null on an empty table, and the
            // Theme access on the next line would then throw.
            models.Settings settingsRealm = realm.All<models.Settings>().FirstOrDefault();
            // The theme has to be set before base.OnCreate and SetContentView so the inflated
            // views pick up its style. It is matched by substring in the order dark, bright,
            // classic, and a Theme that matches none of them keeps the activity's declared
            // AppTheme.
            if (settingsRealm.Theme.Contains("Dunkel"))
                SetTheme(Resource.Style.AppTheme_Dark);
            else if (settingsRealm.Theme.Contains("Hell"))
                SetTheme(Resource.Style.AppTheme_Bright);
            else if (settingsRealm.Theme.Contains("Classic"))
                SetTheme(Resource.Style.AppTheme_Classic);

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_winner);

            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");
            mGame = FindViewById<TextView>(Resource.Id.game);
            mGameMode = FindViewById<TextView>(Resource.Id.gameMode);
            mRow1 = FindViewById<TableRow>(Resource.Id.row1);
            mRow2 = FindViewById<TableRow>(Resource.Id.row2);
            mRow3 = FindViewById<TableRow>(Resource.Id.row3);
            mRow4 = FindViewById<TableRow>(Resource.Id.row4);
            mRow5 = FindViewById<TableRow>(Resource.Id.row5);
            mRow6 = FindViewById<TableRow>(Resource.Id.row6);
            mRow7 = FindViewById<TableRow>(Resource.Id.row7);
            mRow8 = FindViewById<TableRow>(Resource.Id.row8);
            mRow9 = FindViewById<TableRow>(Resource.Id.row9);
            mWinner1 = FindViewById<TextView>(Resource.Id.winner1);
            mWinner2 = FindViewById<TextView>(Resource.Id.winner2);
            mWinner3 = FindViewById<TextView>(Resource.Id.winner3);
            mWinner4 = FindViewById<TextView>(Resource.Id.winner4);
            mWinner5 = FindViewById<TextView>(Resource.Id.winner5);
            mWinner6 = FindViewById<TextView>(Resource.Id.winner6);
            mWinner7 = FindViewById<TextView>(Resource.Id.winner7);
            mWinner8 = FindViewById<TextView>(Resource.Id.winner8);
            mWinner9 = FindViewById<TextView>(Resource.Id.winner9);
            mRound1 = FindViewById<TextView>(Resource.Id.round1);
            mRound2 = FindViewById<TextView>(Resource.Id.round2);
            mRound3 = FindViewById<TextView>(Resource.Id.round3);
            mRound4 = FindViewById<TextView>(Resource.Id.round4);
            mRound5 = FindViewById<TextView>(Resource.Id.round5);
            mRound6 = FindViewById<TextView>(Resource.Id.round6);
            mRound7 = FindViewById<TextView>(Resource.Id.round7);
            mRound8 = FindViewById<TextView>(Resource.Id.round8);
            mRound9 = FindViewById<TextView>(Resource.Id.round9);
            mBest1 = FindViewById<TextView>(Resource.Id.best1);
            mBest2 = FindViewById<TextView>(Resource.Id.best2);
            mBest3 = FindViewById<TextView>(Resource.Id.best3);
            mBest4 = FindViewById<TextView>(Resource.Id.best4);
            mBest5 = FindViewById<TextView>(Resource.Id.best5);
            mBest6 = FindViewById<TextView>(Resource.Id.best6);
            mBest7 = FindViewById<TextView>(Resource.Id.best7);
            mBest8 = FindViewById<TextView>(Resource.Id.best8);
            mBest9 = FindViewById<TextView>(Resource.Id.best9);
            mOut1 = FindViewById<TextView>(Resource.Id.out1);
            mOut2 = FindViewById<TextView>(Resource.Id.out2);
            mOut3 = FindViewById<TextView>(Resource.Id.out3);
            mOut4 = FindViewById<TextView>(Resource.Id.out4);
            mOut5 = FindViewById<TextView>(Resource.Id.out5);
            mOut6 = FindViewById<TextView>(Resource.Id.out6);
            mOut7 = FindViewById<TextView>(Resource.Id.out7);
            mOut8 = FindViewById<TextView>(Resource.Id.out8);
            mOut9 = FindViewById<TextView>(Resource.Id.out9);
            mAverage1 = FindViewById<TextView>(Resource.Id.average1);
            mAverage2 = FindViewById<TextView>(Resource.Id.average2);
            mAverage3 = FindViewById<TextView>(Resource.Id.average3);
            mAverage4 = FindViewById<TextView>(Resource.Id.average4);
            mAverage5 = FindViewById<TextView>(Resource.Id.average5);
            mAverage6 = FindViewById<TextView>(Resource.Id.average6);
            mAverage7 = FindViewById<TextView>(Resource.Id.average7);
            mAverage8 = FindViewById<TextView>(Resource.Id.average8);
            mAverage9 = FindViewById<TextView>(Resource.Id.average9);
            mBack = FindViewById<Button>(Resource.Id.backWinner);
            // The handler is attached once here, and nothing in this class detaches it.
            mBack.Click += mBackOnClick;

            // ShowPlayers must run before SaveWinner, because SaveWinner builds GameMode from
            // mGame and mGameMode. DeleteGameSettings comes last, after everything that reads the
            // GameSettings record.
            ShowPlayers();
            LoadData();
            SaveWinner();
            DeleteGameSettings();

            //Sound
            if (settingsRealm.Sound)
            {
                // MediaPlayer.Create both loads and prepares the raw resource, so Start can be
                // called right away.
                mediaPlayer = MediaPlayer.Create(this, Resource.Raw.yippee);
                mediaPlayer.Start();
            }
        }

        /// <summary>
        /// Deletes the current GameSettings record (Id 0) only when the user has not asked to keep
        /// settings, so that the next game starts without the old configuration. When SaveSettings
        /// is true, the record is left untouched for reuse.
        /// </summary>
        private void DeleteGameSettings()
        {
            // Settings is read again here rather than passed in; the same non-null precondition as
            // in OnCreate applies.
            models.Settings settingsRealm = realm.All<models.Settings>().FirstOrDefault();
            GameSettings gameSettingsRealm = realm.All<GameSettings>().FirstOrDefault(x => x.Id == 0);

            if (!settingsRealm.SaveSettings)
            {
                using (var trans = realm.BeginWrite())
                {
                    // The removal runs inside a write transaction because Realm only allows
                    // changes in one, and it takes effect only when Commit is reached.
                    realm.Remove(gameSettingsRealm);
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Writes the game name and "mode - points" header from GameSettings Id 0, then reveals one
        /// row per extra player.
        /// </summary>
        private void ShowPlayers()
        {
            // Assumes the GameSettings record with Id 0 still exists; this call happens before
            // DeleteGameSettings can remove it.
            GameSettings gameSettingsRealm = realm.All<GameSettings>().FirstOrDefault(x => x.Id == 0);

            mGame.Text = gameSettingsRealm.Game;
            mGameMode.Text = gameSettingsRealm.GameMode + " - " + gameSettingsRealm.Points;

            // Each case reveals every row from 2 up to the player count, so the set of visible
            // rows is cumulative. For example, Players = 4 shows rows 2, 3 and 4 alongside row 1.
            // Any value outside 2 to 9, such as 1, matches no case and leaves only the layout's
            // default rows.
            switch (gameSettingsRealm.Players)
            {
                case 2:
                    mRow2.Visibility = ViewStates.Visible; break;
                case 3:
                    mRow2.Visibility = ViewStates.Visible;
                    mRow3.Visibility = ViewStates.Visible; break;
                case 4:
                    mRow2.Visibility = ViewStates.Visible;
                    mRow3.Visibility = ViewStates.Visible;
                    mRow4.Visibility = ViewStates.Visible; break;
                case 5:
                    mRow2.Visibility = ViewStates.Visible;
                    mRow3.Visibility = ViewStates.Visible;
                    mRow4.Visibility = ViewStates.Visible;
                    mRow5.Visibility = ViewStates.Visible; break;
                case 6:
                    mRow2.Visibility = ViewStates.Visible;
                    mRow3.Visibility = ViewStates.Visible;
                    mRow4.Visibility = ViewStates.Visible;
                    mRow5.Visibility = ViewStates.Visible;
                    mRow6.Visibility = ViewStates.Visible; break;
                case 7:
                    mRow2.Visibility = ViewStates.Visible;
                    mRow3.Visibility = ViewStates.Visible;
                    mRow4.Visibility = ViewStates.Visible;
                    mRow5.Visibility = ViewStates.Visible;
                    mRow6.Visibility = ViewStates.Visible;
                    mRow7.Visibility = ViewStates.Visible; break;
                case 8:
                    mRow2.Visibility = ViewStates.Visible;
                    mRow3.Visibility = ViewStates.Visible;
                    mRow4.Visibility = ViewStates.Visible;
                    mRow5.Visibility = ViewStates.Visible;
                    mRow6.Visibility = ViewStates.Visible;
                    mRow7.Visibility = ViewStates.Visible;
                    mRow8.Visibility = ViewStates.Visible; break;
                case 9:
                    mRow2.Visibility = ViewStates.Visible;
                    mRow3.Visibility = ViewStates.Visible;
                    mRow4.Visibility = ViewStates.Visible;
                    mRow5.Visibility = ViewStates.Visible;
                    mRow6.Visibility = ViewStates.Visible;
                    mRow7.Visibility = ViewStates.Visible;
                    mRow8.Visibility = ViewStates.Visible;
                    mRow9.Visibility = ViewStates.Visible; break;
            }
        }

        /// <summary>
        /// Copies every GameOver record into the table row whose number equals the record's Id.
        /// Records with an Id outside 1 to 9 are skipped, and if two records share an Id, the later
        /// one in the query order overwrites the earlier one's texts.
        /// </summary>
        private void LoadData()
        {
            List<GameOver> gameOver = realm.All<GameOver>().ToList();

            foreach (GameOver item in gameOver)
            {
                switch (item.Id)
                {
                    case 1:
                        mWinner1.Text = item.Name;
                        // The round text combines round and throw count, e.g. Round "12" with
                        // Throw 36 gives "12(36)". An empty Round, meaning no finishing round,
                        // gives "/(36)" instead.
                        mRound1.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest1.Text = item.Best.ToString();
                        mOut1.Text = item.Out;
                        mAverage1.Text = item.Average.ToString();
                        break;
                    case 2:
                        mWinner2.Text = item.Name;
                        mRound2.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest2.Text = item.Best.ToString();
                        mOut2.Text = item.Out;
                        mAverage2.Text = item.Average.ToString();
                        break;
                    case 3:
                        mWinner3.Text = item.Name;
                        mRound3.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest3.Text = item.Best.ToString();
                        mOut3.Text = item.Out;
                        mAverage3.Text = item.Average.ToString();
                        break;
                    case 4:
                        mWinner4.Text = item.Name;
                        mRound4.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest4.Text = item.Best.ToString();
                        mOut4.Text = item.Out;
                        mAverage4.Text = item.Average.ToString();
                        break;
                    case 5:
                        mWinner5.Text = item.Name;
                        mRound5.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest5.Text = item.Best.ToString();
                        mOut5.Text = item.Out;
                        mAverage5.Text = item.Average.ToString();
                        break;
                    case 6:
                        mWinner6.Text = item.Name;
                        mRound6.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest6.Text = item.Best.ToString();
                        mOut6.Text = item.Out;
                        mAverage6.Text = item.Average.ToString();
                        break;
                    case 7:
                        mWinner7.Text = item.Name;
                        mRound7.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest7.Text = item.Best.ToString();
                        mOut7.Text = item.Out;
                        mAverage7.Text = item.Average.ToString();
                        break;
                    case 8:
                        mWinner8.Text = item.Name;
                        mRound8.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest8.Text = item.Best.ToString();
                        mOut8.Text = item.Out;
                        mAverage8.Text = item.Average.ToString();
                        break;
                    case 9:
                        mWinner9.Text = item.Name;
                        mRound9.Text = item.Round != "" ? item.Round + "(" + item.Throw + ")" : "/(" + item.Throw + ")";
                        mBest9.Text = item.Best.ToString();
                        mOut9.Text = item.Out;
                        mAverage9.Text = item.Average.ToString();
                        break;
                }
            }
        }
        /// <summary>
        /// Turns GameOver records into new Statistics records, giving them consecutive Ids that
        /// start at the current Statistics count. For example, with 5 stored statistics and two
        /// qualifying players, the new records get Ids 5 and 6.
        /// </summary>
        private void SaveWinner()
        {
            List<GameOver> gameOver = realm.All<GameOver>().ToList();

            // Count is taken once before the loop and only incremented after a successful commit,
            // so skipped players do not use up an Id.
            int count = realm.All<Statistics>().Count();

            foreach (GameOver item in gameOver)
            {
                // Each player gets their own write transaction. When neither branch applies, the
                // transaction is disposed without Commit, and Realm rolls it back, so nothing is
                // written for that player.
                using (Transaction transactionList = realm.BeginWrite())
                {
                    // A player with a non-empty checkout is stored with all of their GameOver
                    // values.
                    if (!string.IsNullOrEmpty(item.Out))
                    {
                        Statistics obj = new Statistics
                        {
                            Id = count,
                            Name = item.Name,
                            GameMode = mGame.Text + "\r\n" + mGameMode.Text,
                            Round = item.Round,
                            Throw = item.Throw,
                            Best = item.Best,
                            Out = item.Out,
                            Average = item.Average,
                            Date = System.DateTimeOffset.Now
                        };
                        // The second argument true makes Add update an existing Statistics object
                        // with the same primary key instead of failing on it.
                        realm.Add(obj, true);

                        transactionList.Commit();
                        count = count + 1;
                    }
                    else if (!string.IsNullOrEmpty(item.Name) && item.Throw > 0)
                    {
                        Statistics obj = new Statistics
                        {
                            Id = count,
                            Name = item.Name,
                            GameMode = mGame.Text + "\r\n" + mGameMode.Text,
                            Round = 0.ToString(),
                            Throw = item.Throw,
                            Best = item.Best,
                            Out = "",
                            Average = item.Average,
                            Date = System.DateTimeOffset.Now
                        };
                        // Same upsert behaviour as the finished-player branch above.
                        realm.Add(obj, true);

                        transactionList.Commit();
                        count = count + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Starts a new MainActivity from this screen; this handler does not close the results
        /// screen itself.
        /// </summary>
        private void mBackOnClick(object sender, System.EventArgs eventArgs)
        {
            Intent intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
        }
    }
}
