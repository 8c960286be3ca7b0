/*
 * Start screen of the app. It reads the first stored Settings row to choose a theme, lets the user
 * enter up to nine player names and pick a game mode, and opens the other screens. Names and mode
 * are kept in a single GameSettings row with Id 0: ReadSettings loads that row back into the
 * fields when the screen is created, and the ATC button overwrites it before the ATC activity
 * starts. The Realm is opened once in OnCreate and shared by both methods, so OnCreate must run
 * before either of them.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Support.V7.App;
using Realms;
using DartScore.de.ml.dartscore.models;

namespace DartScore.de.ml.dartscore
{
    [Activity(Label = "DartScore", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity : AppCompatActivity
    {
        /// <summary>
        /// Opened in OnCreate; ReadSettings and the ATC handler both read and write through this
        /// instance.
        /// </summary>
        private Realm realm;

        /// <summary>
        /// Nine name fields in a fixed order, so index i lines up with Player(i+1) in GameSettings.
        /// </summary>
        private EditText[] mPlayers;
        private Spinner mGameMode;

        private Button mATC;
        private Button mStatistics;
        private Button mSettings;
        private Button mDonate;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            var setting = realm.All<models.Settings>().FirstOrDefault();

            // The style is picked by a substring match on the stored theme name, checked in this
            // order, and AppTheme from the attribute stays if none matches. SetTheme has to run
            // before base.OnCreate and SetContentView so the inflated views use the chosen style.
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
            SetContentView(Resource.Layout.Main);

            mPlayers = new[]
            {
                FindViewById<EditText>(Resource.Id.dfPlayer1),
                FindViewById<EditText>(Resource.Id.dfPlayer2),
                FindViewById<EditText>(Resource.Id.dfPlayer3),
                FindViewById<EditText>(Resource.Id.dfPlayer4),
                FindViewById<EditText>(Resource.Id.dfPlayer5),
                FindViewById<EditText>(Resource.Id.dfPlayer6),
                FindViewById<EditText>(Resource.Id.dfPlayer7),
                FindViewById<EditText>(Resource.Id.dfPlayer8),
                FindViewById<EditText>(Resource.Id.dfPlayer9)
            };

            mGameMode = FindViewById<Spinner>(Resource.Id.pbGameMode);
            // The spinner holds exactly two mode labels from string resources. ReadSettings finds
            // the stored mode again by matching this label text.
            mGameMode.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem,
                new[] { Resources.GetString(Resource.String.ATC_100), Resources.GetString(Resource.String.ATC_50) });

            mATC = FindViewById<Button>(Resource.Id.pbATC);
            mStatistics = FindViewById<Button>(Resource.Id.pbStatistics);
            mSettings = FindViewById<Button>(Resource.Id.pbSettings);
            mDonate = FindViewById<Button>(Resource.Id.pbDonate);

            mATC.Click += mATCOnClick;
            mStatistics.Click += mStatisticsOnClick;
            mSettings.Click += mSettingsOnClick;
            mDonate.Click += mDonateOnClick;

            // Runs last because it writes into the views found above.
            ReadSettings();
        }

        private void ReadSettings()
        {
            // Only the row with Id 0 is used. If that row does not exist, the fields keep their
            // layout defaults.
            var settings = realm.All<GameSettings>().FirstOrDefault(x => x.Id == 0);

            if (settings != null)
            {
                var names = new[] { settings.Player1, settings.Player2, settings.Player3, settings.Player4, settings.Player5,
                    settings.Player6, settings.Player7, settings.Player8, settings.Player9 };
                for (int i = 0; i < mPlayers.Length; i++)
                {
                    // A null name shows as an empty field.
                    mPlayers[i].Text = names[i] ?? "";
                }

                // GetPosition returns -1 when the stored label is not one of the two adapter
                // items, and the spinner then keeps its first entry.
                int position = ((ArrayAdapter)mGameMode.Adapter).GetPosition(settings.GameMode ?? "");
                if (position >= 0)
                {
                    mGameMode.SetSelection(position);
                }
            }
        }

        #region ATC

        private void mATCOnClick(object sender, EventArgs eventArgs)
        {
            // Blank and whitespace-only fields are dropped and the remaining names close up. For
            // example, names typed in fields 1, 4 and 7 are stored as Player1 to Player3 with
            // Players = 3.
            var names = mPlayers.Select(x => x.Text.Trim()).Where(x => x != "").ToList();

            // Without at least one name, nothing is written and no activity starts; a toast is
            // shown instead.
            if (names.Count == 0)
            {
                Toast.MakeText(this, "Bitte mindestens einen Spieler eintragen!", ToastLength.Short).Show();
                return;
            }

            using (var trans = realm.BeginWrite())
            {
                var settings = realm.All<GameSettings>().FirstOrDefault(x => x.Id == 0);

                // On first use this creates the Id 0 row with the x01 game and 501 points. An
                // existing row keeps its Game and Points and only has its names and mode replaced.
                if (settings == null)
                {
                    settings = new GameSettings()
                    {
                        Id = 0,
                        Game = Resources.GetString(Resource.String.x01),
                        Points = 501
                    };
                }

                // ElementAtOrDefault returns null past the end of the list. Unused slots are
                // therefore cleared to empty strings and do not keep names from an earlier game.
                settings.Player1 = names.ElementAtOrDefault(0) ?? "";
                settings.Player2 = names.ElementAtOrDefault(1) ?? "";
                settings.Player3 = names.ElementAtOrDefault(2) ?? "";
                settings.Player4 = names.ElementAtOrDefault(3) ?? "";
                settings.Player5 = names.ElementAtOrDefault(4) ?? "";
                settings.Player6 = names.ElementAtOrDefault(5) ?? "";
                settings.Player7 = names.ElementAtOrDefault(6) ?? "";
                settings.Player8 = names.ElementAtOrDefault(7) ?? "";
                settings.Player9 = names.ElementAtOrDefault(8) ?? "";
                settings.Players = names.Count;
                // Stores the label text of the selected item, which is the text ReadSettings looks
                // up.
                settings.GameMode = mGameMode.GetItemAtPosition(mGameMode.SelectedItemPosition).ToString();

                // The second argument makes this an update by primary key, so the single Id 0 row
                // is replaced and not duplicated.
                realm.Add(settings, true);
                trans.Commit();
            }

            // Started only after the commit, so the record is saved by the time the new activity
            // opens.
            StartActivity(new Android.Content.Intent(this, typeof(ATC)));
        }

        #endregion

        #region Menu

        private void mStatisticsOnClick(object sender, EventArgs eventArgs)
        {
            StartActivity(new Android.Content.Intent(this, typeof(Statistic)));
        }

        private void mSettingsOnClick(object sender, EventArgs eventArgs)
        {
            StartActivity(new Android.Content.Intent(this, typeof(Settings)));

            // Unlike the statistics and donate buttons, this one also finishes the current
            // activity, so it does not stay on the back stack.
            Finish();
        }

        private void mDonateOnClick(object sender, EventArgs eventArgs)
        {
            StartActivity(new Android.Content.Intent(this, typeof(PayPal)));
        }

        #endregion
    }
}
