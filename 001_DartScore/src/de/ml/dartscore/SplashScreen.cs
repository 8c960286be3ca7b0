/*
 * Launcher activity that seeds the database on first start and then hands off to MainActivity.
 * When no Settings record exists it adds, in one transaction, default settings with every switch
 * on and the classic theme, a GameSettings with Id 0, empty player names, the x01 game, Double
 * Out, 501 points and one player, and an empty GameOver. Any exception in this step is caught and
 * ignored, so MainActivity is started in every case.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using System;
using System.Linq;
using Android.Support.V7.App;
using Realms;

namespace DartScore.de.ml.dartscore
{
    /// <summary>
    /// NoHistory keeps the splash out of the back stack, so pressing back in MainActivity does not
    /// return here.
    /// </summary>
    [Activity(Theme = "@style/MyTheme.Splash", MainLauncher = true, NoHistory = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class SplashScreen : AppCompatActivity
    {
        private Realm realm;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            RealmConfiguration config = RealmConfiguration.DefaultConfiguration;
            config.SchemaVersion = 1; // incrementieren wenn Db geupdatet wird
            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            try
            {
                var setting = realm.All<models.Settings>().FirstOrDefault();

                // Seeding only happens when no Settings record exists, so later starts leave
                // stored data untouched.
                if (setting == null)
                {
                    using (var trans = realm.BeginWrite())
                    {
                        var sett = new models.Settings()
                        {
                            Vibration = true,
                            StopAverage = true,
                            SaveSettings = true,
                            Sound = true,
                            Theme = "ClassicTheme"
                        };

                        var gameSettings = new models.GameSettings()
                        {
                            Id = 0,
                            Player1 = "",
                            Player2 = "",
                            Player3 = "",
                            Player4 = "",
                            Player5 = "",
                            Player6 = "",
                            Player7 = "",
                            Player8 = "",
                            Player9 = "",
                            Game = Resources.GetString(Resource.String.x01),
                            GameMode = "Double Out",
                            Points = 501,
                            Players = 1
                        };

                        var gameOver = new models.GameOver()
                        {

                        };

                        // The update flag is false, so these three objects are inserted as new
                        // rather than merged into existing ones.
                        realm.Add(sett, false);
                        realm.Add(gameSettings, false);
                        realm.Add(gameOver, false);

                        trans.Commit();
                    }
                }
            }
            catch (Exception)
            {

            }

            var intent = new Intent(Application.Context, typeof(MainActivity));
            // NewTask is set because the intent is built on the application context rather than on
            // this activity.
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(intent);

            Finish();
        }
    }
}
