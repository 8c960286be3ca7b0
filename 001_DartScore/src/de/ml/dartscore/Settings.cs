/*
 * Settings screen that shows the single stored Settings record as switches and theme radio buttons
 * and writes the widget states back to the Realm database. OnCreate reads the stored theme to pick
 * a style, builds the view, attaches handlers and then calls ReadSettings to fill the widgets.
 * Leaving through the toolbar back button or the system back key saves and returns to
 * MainActivity. Clicking a theme radio button saves and relaunches this activity, so OnCreate
 * picks the style again from the stored record. The delete button asks for confirmation before
 * removing all Statistics objects.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Support.V7.App;
using static Android.Widget.CompoundButton;

namespace DartScore.de.ml.dartscore
{
    /// <summary>
    /// The style in the attribute is only the starting point; OnCreate replaces it with the style
    /// chosen from the stored theme.
    /// </summary>
    [Activity(Label = "Settings", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Settings : AppCompatActivity
    {
        /// <summary>
        /// Realm instance on the app's fixed database file; WriteSettingsInDb, ReadSettings and the
        /// delete handler all work through it.
        /// </summary>
        private Realms.Realm realm;
        /// <summary>
        /// Holds whichever record was last read or written; each of those methods reassigns it
        /// rather than reusing it.
        /// </summary>
        private models.Settings settings;
        private ImageButton mBack;

        private Switch mVibration;
        private Switch mStopAverage;
        private Switch mSaveSettings;
        private Switch mSound;

        private RadioButton mLight;
        private RadioButton mDark;
        private RadioButton mClassic;

        private Button mDeleteStats;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The database has to be open before base.OnCreate, because the stored theme decides
            // the style that SetTheme applies first.
            realm = Realms.Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            // Only the first Settings record is used; SplashScreen writes one on first launch when
            // none exists.
            var setting = realm.All<models.Settings>().FirstOrDefault();

            // The style is chosen by substring; a theme string containing none of the three keeps
            // the style from the attribute.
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

            // SetTheme runs before base.OnCreate and SetContentView so the chosen style is in
            // place when the layout is inflated.
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Settings);

            realm = Realms.Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            mBack = FindViewById<ImageButton>(Resource.Id.back);

            mVibration = FindViewById<Switch>(Resource.Id.vibrationSwitch);
            mStopAverage = FindViewById<Switch>(Resource.Id.stopAverageSwitch);
            mSaveSettings = FindViewById<Switch>(Resource.Id.saveSettingsSwitch);
            mSound = FindViewById<Switch>(Resource.Id.soundSwitch);

            mLight = FindViewById<RadioButton>(Resource.Id.light);
            mDark = FindViewById<RadioButton>(Resource.Id.dark);
            mClassic = FindViewById<RadioButton>(Resource.Id.classic);

            mDeleteStats = FindViewById<Button>(Resource.Id.deleteMatchsStats);

            mBack.Click += mBackOnClick;
            // Each radio button gets two handlers: CheckedChange calls SetTheme on this activity,
            // while Click saves and relaunches it.
            mLight.CheckedChange += mThemeOnCheckedChange;
            mDark.CheckedChange += mThemeOnCheckedChange;
            mClassic.CheckedChange += mThemeOnCheckedChange;

            mLight.Click += mThemeOnClick;
            mDark.Click += mThemeOnClick;
            mClassic.Click += mThemeOnClick;

            mDeleteStats.Click += mDeleteStatsOnClick;

            // Runs last, after the handlers are attached, so checking the stored radio button here
            // also raises mThemeOnCheckedChange for it.
            ReadSettings();
        }

        /// <summary>
        /// Copies the widget states into the first Settings record inside one write transaction,
        /// creating a new record if none exists. The theme is stored as the visible text of the
        /// checked radio button, with dark tested first, then light, and classic stored whenever
        /// neither of those is checked.
        /// </summary>
        private void WriteSettingsInDb()
        {
            using (var trans = realm.BeginWrite())
            {
                settings = realm.All<models.Settings>().FirstOrDefault();

                if (settings == null)
                {
                    settings = new models.Settings();
                }

                settings.Vibration = mVibration.Checked;

                settings.StopAverage = mStopAverage.Checked;
                settings.SaveSettings = mSaveSettings.Checked;
                settings.Sound = mSound.Checked;

                if (mDark.Checked)
                {
                    settings.Theme = mDark.Text;
                }
                else if (mLight.Checked)
                {
                    settings.Theme = mLight.Text;
                }
                else
                {
                    settings.Theme = mClassic.Text;
                }

                // Passes true as the update flag, so the existing record is written in place
                // rather than added a second time.
                realm.Add(settings, true);
                trans.Commit();
            }
        }

        /// <summary>
        /// Reverse of WriteSettingsInDb: it needs an existing record and compares the stored theme
        /// against the dark and light string resources, selecting classic for any other value,
        /// including an unknown one.
        /// </summary>
        private void ReadSettings()
        {
            settings = realm.All<models.Settings>().FirstOrDefault();

            mVibration.Checked = settings.Vibration;

            mStopAverage.Checked = settings.StopAverage;
            mSaveSettings.Checked = settings.SaveSettings;
            mSound.Checked = settings.Sound;

            if (settings.Theme == Resources.GetString(Resource.String.dark))
            {
                mDark.Checked = true;
            }
            else if (settings.Theme == Resources.GetString(Resource.String.light))
            {
                mLight.Checked = true;
            }
            else
            {
                mClassic.Checked = true;
            }
        }

        #region Back

        /// <summary>
        /// Saves before leaving, then finishes so that MainActivity and not this screen is what
        /// stays open.
        /// </summary>
        private void mBackOnClick(object sender, EventArgs eventArgs)
        {
            WriteSettingsInDb();

            var intent = new Android.Content.Intent(this, typeof(MainActivity));
            StartActivity(intent);

            Finish();
        }

        /// <summary>
        /// Replaces the default back behaviour with the same save-and-return path as the toolbar
        /// button.
        /// </summary>
        public override void OnBackPressed()
        {
            WriteSettingsInDb();
            var intent = new Android.Content.Intent(this, typeof(MainActivity));
            StartActivity(intent);

            Finish();
        }

        #endregion

        #region Themes

        /// <summary>
        /// CheckedChange fires for the button being unchecked too, so only the checked one acts;
        /// its text is matched against the literals DarkTheme and LightTheme, and any other text
        /// selects the classic style.
        /// </summary>
        private void mThemeOnCheckedChange(object sender, CheckedChangeEventArgs checkedChangeEventArgs)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Checked)
            {
                if (radioButton.Text == "DarkTheme")
                {
                    SetTheme(Resource.Style.DarkTheme);
                }
                else if (radioButton.Text == "LightTheme")
                {
                    SetTheme(Resource.Style.LightTheme);
                }
                else
                {
                    SetTheme(Resource.Style.ClassicTheme);
                }
            }
        }

        /// <summary>
        /// Saves first so the new choice is in the database, then starts a fresh Settings activity
        /// and finishes this one, which makes OnCreate read the stored theme again.
        /// </summary>
        private void mThemeOnClick(object sender, EventArgs eventArgs)
        {
            WriteSettingsInDb();

            var intent = new Android.Content.Intent(this, typeof(Settings));
            StartActivity(intent);

            Finish();
        }

        #endregion

        /// <summary>
        /// Confirmation dialog for deleting match statistics; only the yes button changes data, and
        /// the no button's handler is empty, so it just closes the dialog.
        /// </summary>
        private void mDeleteStatsOnClick(object sender, EventArgs eventArgs)
        {
            var dialog = new Android.Support.V7.App.AlertDialog.Builder(this);
            dialog.SetTitle(Resources.GetString(Resource.String.deleteMatchsStats));
            dialog.SetMessage(Resources.GetString(Resource.String.deleteMatchsStatsText));
            dialog.SetPositiveButton(Resources.GetString(Resource.String.yes), (senderAlert, args) =>
            {
                using (var trans = realm.BeginWrite())
                {
                    // Every Statistics object is removed in a single transaction; the toast is
                    // shown only after the commit.
                    realm.RemoveAll<models.Statistics>();

                    trans.Commit();

                    Toast.MakeText(this, "Gelöscht!", ToastLength.Short).Show();
                }
            });

            dialog.SetNegativeButton(Resources.GetString(Resource.String.no), (senderAlert, args) =>
            {

            });

            dialog.Show();
        }
    }
}
