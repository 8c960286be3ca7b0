/*
 * Checks the settings screen against the single Settings record: switch and theme changes are
 * stored and shown again on the next visit. Deleting the statistics must ask first and delete only
 * on yes. OpenSettings does not clear the database, so each test calls EmptyDatabase before it.
 */
using System.Linq;
using Android.Widget;
using DartScore.de.ml.dartscore;
using DartScore.de.ml.dartscore.models;
using Device;
using Xunit;
using Settings = DartScore.de.ml.dartscore.models.Settings;

namespace Tests
{
	public class SettingsTests
	{
		static Phone OpenSettings ()
		{
			var phone = new Phone ();
			phone.Start ();
			phone.Tap ("pbSettings");
			// The full name is written here because Settings is aliased to the model record above.
			Assert.IsType<DartScore.de.ml.dartscore.Settings> (phone.Top);
			return phone;
		}

		[Fact]
		public void SwitchesAndThemeAreStoredAndReadBack ()
		{
			var realm = AppStartTests.EmptyDatabase ();
			var phone = OpenSettings ();
			phone.Check ("vibrationSwitch", false);
			phone.Check ("soundSwitch", false);
			phone.Check ("dark");
			// Checking the dark button applies the theme at once on the settings screen itself.
			Assert.StartsWith ("== Settings (theme DarkTheme)", phone.Screen ());
			phone.Back ();
			Assert.IsType<MainActivity> (phone.Top);
			var settings = realm.All<Settings> ().Single ();
			// Only vibration and sound were turned off; the other two switches keep their default
			// on, and the dark theme is stored as "Dunkel".
			Assert.Equal ((false, true, true, false, "Dunkel"), (settings.Vibration, settings.StopAverage, settings.SaveSettings, settings.Sound, settings.Theme));

			phone = OpenSettings ();
			// A fresh settings screen reads the stored values back into its switches and radio
			// buttons.
			Assert.Equal ((false, true, false, true), (phone.View<Switch> ("vibrationSwitch").Checked, phone.View<Switch> ("stopAverageSwitch").Checked, phone.View<Switch> ("soundSwitch").Checked, phone.View<RadioButton> ("dark").Checked));
			phone.Check ("light");
			phone.Check ("soundSwitch");
			phone.Tap ("back");
			Assert.StartsWith ("== MainActivity (theme LightTheme)", phone.Screen ());
			// settings is a managed Realm object read before the change, and it shows the new
			// values stored by the "back" button.
			Assert.Equal ((true, "Hell"), (settings.Sound, settings.Theme));
		}

		[Fact]
		public void DeletingTheStatisticsAsksFirst ()
		{
			var realm = AppStartTests.EmptyDatabase ();
			var phone = OpenSettings ();
			// The records are added after the screen is open, so the delete acts on what is stored
			// at the time of the tap.
			using (var trans = realm.BeginWrite ()) {
				realm.Add (new Statistics { Id = 1, Name = "Anna" });
				realm.Add (new Statistics { Id = 2, Name = "Ben" });
				trans.Commit ();
			}
			phone.Tap ("deleteMatchsStats");
			// Answering no keeps both records and shows no toast.
			phone.Answer (false);
			Assert.Equal (2, realm.All<Statistics> ().Count ());
			Assert.Empty (phone.Toasts);

			phone.Tap ("deleteMatchsStats");
			Assert.Equal ("Spielstatistiken löschen: Sollen alle Spielstatistiken gelöscht werden?", phone.Dialog);
			phone.Answer (true);
			Assert.Empty (realm.All<Statistics> ());
			Assert.Equal ("Gelöscht!", phone.Toasts.Single ());
		}
	}
}
