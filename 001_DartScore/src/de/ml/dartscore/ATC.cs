/*
 * Runs a round-the-board darts game on one screen. Each player's target is kept as text in their
 * points view and rises by one per hit up to 20, then moves on to the bull. OnCreate binds the
 * views of nine player rows and reads player count, names and game mode from the Realm database.
 * Each button handler records a throw through GetThrow, which fills three throw slots and then
 * passes the turn on and calls ShowThrower, which highlights the new player and lets ShowButtons
 * pick the buttons for their target. Game state lives in three counters and in view text, so the
 * win checks compare strings such as "20", "Bull" and "Bullseye".
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using Realms;
using Android.Support.V7.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Media;
using DartScore.de.ml.dartscore.models;


namespace DartScore.de.ml.dartscore
{
    /// <summary>
    /// Activity locked to portrait; its theme is replaced at runtime in OnCreate from the stored
    /// settings.
    /// </summary>
    [Activity(Label = "ATC", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ATC : AppCompatActivity
    {

        /// <summary>
        /// Realm instance opened on a fixed database path; ReadSettings queries it for both
        /// settings records.
        /// </summary>
        private Realm realm;
        /// <summary>
        /// The game setup record with Id 0: player count, up to nine names and the game mode text;
        /// ReadSettings loads it and GetThrow depends on it for the turn order.
        /// </summary>
        private GameSettings gameSettings;
        /// <summary>
        /// First stored Settings record, used by the click handlers only to decide whether to
        /// vibrate.
        /// </summary>
        private models.Settings settings;

        /// <summary>
        /// Current round, starting at 1; GetThrow increments it when the last player finishes a
        /// turn.
        /// </summary>
        private int round = 1;
        /// <summary>
        /// 1-based index of the player whose turn it is, matching the suffix of the
        /// mPlayerN/mPointsN views (1 to 9).
        /// </summary>
        private int player = 1;
        /// <summary>
        /// Slot (1 to 3) that the next throw fills in GetThrow; it wraps back to 1 after the third
        /// throw.
        /// </summary>
        private int throws = 1;

        private TextView mGameMode;
        private TextView mRound;

        /// <summary>
        /// Show the previous turn's three throws, copied over when a turn ends.
        /// </summary>
        private TextView mOldThrow1;
        private TextView mOldThrow2;
        private TextView mOldThrow3;

        /// <summary>
        /// Player name views; each one pairs with the mPoints view of the same number.
        /// </summary>
        private TextView mPlayer1;
        private TextView mPlayer2;
        private TextView mPlayer3;
        private TextView mPlayer4;
        private TextView mPlayer5;
        private TextView mPlayer6;
        private TextView mPlayer7;
        private TextView mPlayer8;
        private TextView mPlayer9;

        /// <summary>
        /// Each player's current target as text: a number, "Bull/Bullseye" or "Bull";
        /// CalculatePoints and the bull handlers write it.
        /// </summary>
        private TextView mPoints1;
        private TextView mPoints2;
        private TextView mPoints3;
        private TextView mPoints4;
        private TextView mPoints5;
        private TextView mPoints6;
        private TextView mPoints7;
        private TextView mPoints8;
        private TextView mPoints9;

        /// <summary>
        /// Shows the name of the player whose turn it is.
        /// </summary>
        private TextView mThrower;

        /// <summary>
        /// Throws entered so far in the current turn.
        /// </summary>
        private TextView mThrow1;
        private TextView mThrow2;
        private TextView mThrow3;

        /// <summary>
        /// mScore shows the current target and logs a hit; mBull1 and mBull2 are the two bull hits,
        /// which are needed together to win.
        /// </summary>
        private Button mBull1;
        private Button mBull2;
        private Button mScore;
        private Button mNoScore;

        private ImageView mImage1;
        private ImageView mImage2;
        private ImageView mImage3;

        /// <summary>
        /// The theme must be set before base.OnCreate and SetContentView so the layout inflates
        /// with it. This expects a stored Settings record with a non-null Theme.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");
            var setting = realm.All<models.Settings>().FirstOrDefault();
            // Picks the style by substring of the stored theme name; if none of the three matches,
            // the theme from the attribute stays in effect.
            if (setting.Theme.Contains("Dunkel"))
            {
                SetTheme(Resource.Style.AppTheme_Gray);
            }
            else if (setting.Theme.Contains("Hell"))
            {
                SetTheme(Resource.Style.AppTheme_Light);
            }
            else if (setting.Theme.Contains("Classic"))
            {
                SetTheme(Resource.Style.AppTheme);
            }
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.GameField);

            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");

            mGameMode = FindViewById<TextView>(Resource.Id.mGameMode);
            mRound = FindViewById<TextView>(Resource.Id.mRound);

            mOldThrow1 = FindViewById<TextView>(Resource.Id.mOldThrow1);
            mOldThrow2 = FindViewById<TextView>(Resource.Id.mOldThrow2);
            mOldThrow3 = FindViewById<TextView>(Resource.Id.mOldThrow3);

            mPlayer1 = FindViewById<TextView>(Resource.Id.mPlayer1);
            mPlayer2 = FindViewById<TextView>(Resource.Id.mPlayer2);
            mPlayer3 = FindViewById<TextView>(Resource.Id.mPlayer3);
            mPlayer4 = FindViewById<TextView>(Resource.Id.mPlayer4);
            mPlayer5 = FindViewById<TextView>(Resource.Id.mPlayer5);
            mPlayer6 = FindViewById<TextView>(Resource.Id.mPlayer6);
            mPlayer7 = FindViewById<TextView>(Resource.Id.mPlayer7);
            mPlayer8 = FindViewById<TextView>(Resource.Id.mPlayer8);
            mPlayer9 = FindViewById<TextView>(Resource.Id.mPlayer9);

            mPoints1 = FindViewById<TextView>(Resource.Id.mPoints1);
            mPoints2 = FindViewById<TextView>(Resource.Id.mPoints2);
            mPoints3 = FindViewById<TextView>(Resource.Id.mPoints3);
            mPoints4 = FindViewById<TextView>(Resource.Id.mPoints4);
            mPoints5 = FindViewById<TextView>(Resource.Id.mPoints5);
            mPoints6 = FindViewById<TextView>(Resource.Id.mPoints6);
            mPoints7 = FindViewById<TextView>(Resource.Id.mPoints7);
            mPoints8 = FindViewById<TextView>(Resource.Id.mPoints8);
            mPoints9 = FindViewById<TextView>(Resource.Id.mPoints9);

            mBull1 = FindViewById<Button>(Resource.Id.mBull1);
            mBull2 = FindViewById<Button>(Resource.Id.mBull2);
            mScore = FindViewById<Button>(Resource.Id.mScore);
            mNoScore = FindViewById<Button>(Resource.Id.mNoScore);

            mThrower = FindViewById<TextView>(Resource.Id.mThrower);

            mThrow1 = FindViewById<TextView>(Resource.Id.mThrow1);
            mThrow2 = FindViewById<TextView>(Resource.Id.mThrow2);
            mThrow3 = FindViewById<TextView>(Resource.Id.mThrow3);

            mImage1 = FindViewById<ImageView>(Resource.Id.mImage1);
            mImage2 = FindViewById<ImageView>(Resource.Id.mImage2);
            mImage3 = FindViewById<ImageView>(Resource.Id.mImage3);

            // Every button handler ends in GetThrow, so all input passes through the same turn and
            // round bookkeeping.
            mBull1.Click += mBull1OnClick;
            mBull2.Click += mBull2OnClick;
            mScore.Click += mScoreOnClick;
            mNoScore.Click += mNoScoreOnClick;

            // Sizing runs after the views are bound, because it writes their LayoutParameters.
            SetButtonLength();

            ReadSettings();
        }

        /// <summary>
        /// Moves the current player's target forward by running their points text through
        /// CalculatePoints and writing the result back to their own row; player values outside 1 to
        /// 9 change nothing.
        /// </summary>
        private void SetPoints()
        {
            switch (player)
            {
                case 1:
                    mPoints1.Text = CalculatePoints(mPoints1.Text, mPlayer1.Text);
                    break;
                case 2:
                    mPoints2.Text = CalculatePoints(mPoints2.Text, mPlayer2.Text);
                    break;
                case 3:
                    mPoints3.Text = CalculatePoints(mPoints3.Text, mPlayer3.Text);
                    break;
                case 4:
                    mPoints4.Text = CalculatePoints(mPoints4.Text, mPlayer4.Text);
                    break;
                case 5:
                    mPoints5.Text = CalculatePoints(mPoints5.Text, mPlayer5.Text);
                    break;
                case 6:
                    mPoints6.Text = CalculatePoints(mPoints6.Text, mPlayer6.Text);
                    break;
                case 7:
                    mPoints7.Text = CalculatePoints(mPoints7.Text, mPlayer7.Text);
                    break;
                case 8:
                    mPoints8.Text = CalculatePoints(mPoints8.Text, mPlayer8.Text);
                    break;
                case 9:
                    mPoints9.Text = CalculatePoints(mPoints9.Text, mPlayer9.Text);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Puts the thrown text into the current slot; after the third throw it archives the turn,
        /// moves to the next player or the next round, and refreshes the buttons for that player.
        /// </summary>
        private void GetThrow(string score)
        {
            switch (throws)
            {
                case 1:
                    mThrow1.Text = score;
                    break;
                case 2:
                    mThrow2.Text = score;
                    break;
                case 3:
                    mThrow3.Text = score;
                    // Set to 0 rather than 1 because the shared throws++ after the switch brings
                    // it back to 1 for the next turn.
                    throws = 0;
                    // "No\nScore" (the no-score button text) is shown as "-" in the previous-turn
                    // row; any other text is copied as is.
                    mOldThrow1.Text = mThrow1.Text != "No\nScore" ? mThrow1.Text : "-";
                    mOldThrow2.Text = mThrow2.Text != "No\nScore" ? mThrow2.Text : "-";
                    mOldThrow3.Text = mThrow3.Text != "No\nScore" ? mThrow3.Text : "-";

                    mThrow1.Text = "";
                    mThrow2.Text = "";
                    mThrow3.Text = "";

                    // Cycles players 1..Players. With 3 players, after player 3 the player goes
                    // back to 1, round goes from 2 to 3 and the round label is rebuilt from the
                    // localized prefix.
                    if (player < gameSettings.Players)
                    {
                        player++;
                    }
                    else
                    {
                        player = 1;
                        round++;
                        mRound.Text = Resources.GetString(Resource.String.Round) + " " + round;
                    }
                    ShowThrower();
                    break;
            }
            throws++;
        }

        /// <summary>
        /// Shows the current player's name, sets the buttons for their target and colours their row
        /// dark green while greying the rows of the players before them.
        /// </summary>
        private void ShowThrower()
        {
            switch (player)
            {
                // Player 1 can follow any last player, so every other row is greyed; rows beyond
                // the player count are greyed too, which does no harm.
                case 1:
                    mThrower.Text = mPlayer1.Text;
                    ShowButtons(mPoints1.Text);
                    mPlayer2.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints2.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer3.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints3.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer4.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints4.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer5.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints5.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer6.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints6.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer7.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints7.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer8.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints8.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer9.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints9.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer1.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints1.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                // From player 2 onward only the previous player's row is greyed, because turns
                // always advance by exactly one.
                case 2:
                    mThrower.Text = mPlayer2.Text;
                    ShowButtons(mPoints2.Text);
                    mPlayer1.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints1.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer2.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints2.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                case 3:
                    mThrower.Text = mPlayer3.Text;
                    ShowButtons(mPoints3.Text);
                    mPlayer2.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints2.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer3.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints3.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                case 4:
                    mThrower.Text = mPlayer4.Text;
                    ShowButtons(mPoints4.Text);
                    mPlayer3.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints3.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer4.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints4.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                case 5:
                    mThrower.Text = mPlayer5.Text;
                    ShowButtons(mPoints5.Text);
                    mPlayer4.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints4.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer5.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints5.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                case 6:
                    mThrower.Text = mPlayer6.Text;
                    ShowButtons(mPoints6.Text);
                    mPlayer5.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints5.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer6.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints6.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                case 7:
                    mThrower.Text = mPlayer7.Text;
                    ShowButtons(mPoints7.Text);
                    mPlayer6.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints6.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer7.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints7.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                case 8:
                    mThrower.Text = mPlayer8.Text;
                    ShowButtons(mPoints8.Text);
                    mPlayer7.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints7.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer8.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints8.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                case 9:
                    mThrower.Text = mPlayer9.Text;
                    ShowButtons(mPoints9.Text);
                    mPlayer8.SetTextColor(Android.Graphics.Color.Gray);
                    mPoints8.SetTextColor(Android.Graphics.Color.Gray);
                    mPlayer9.SetTextColor(Android.Graphics.Color.DarkGreen);
                    mPoints9.SetTextColor(Android.Graphics.Color.DarkGreen);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the buttons from a target string. "Bull/Bullseye" offers both bull buttons, "Bull"
        /// (one bull already hit) offers only mBull2, and any other value hides both bulls and puts
        /// the number on mScore.
        /// </summary>
        private void ShowButtons(string points)
        {
            if (points == "Bull/Bullseye")
            {
                mBull1.Visibility = ViewStates.Visible;
                mBull2.Visibility = ViewStates.Visible;
                mBull1.Enabled = true;
                mBull2.Enabled = true;
                mScore.Text = "Bullseye";
            }
            else if (points == "Bull")
            {
                mBull1.Visibility = ViewStates.Invisible;
                mBull2.Visibility = ViewStates.Visible;
                mBull1.Enabled = false;
                mBull2.Enabled = true;
                mScore.Text = "Bullseye";
            }
            else
            {
                mBull1.Visibility = ViewStates.Invisible;
                mBull2.Visibility = ViewStates.Invisible;
                mBull1.Enabled = false;
                mBull2.Enabled = false;
                mScore.Text = points;
            }
        }

        /// <summary>
        /// Splits the screen width across the buttons and images. For a 1080 px wide display each
        /// button gets 540 px and each image 360 px.
        /// </summary>
        private void SetButtonLength()
        {
            Point size = new Point();
            WindowManager.DefaultDisplay.GetSize(size);
            var width = size.X;

            mBull1.LayoutParameters.Width = width / 2;
            mBull2.LayoutParameters.Width = width / 2;
            mScore.LayoutParameters.Width = width / 2;
            mNoScore.LayoutParameters.Width = width / 2;
            mImage1.LayoutParameters.Width = width / 3;
            mImage2.LayoutParameters.Width = width / 3;
            mImage3.LayoutParameters.Width = width / 3;
        }

        /// <summary>
        /// Loads both settings records and fills the header and player rows. It must run after the
        /// views are bound, and before any turn, because GetThrow reads gameSettings.Players.
        /// </summary>
        private void ReadSettings()
        {
            settings = realm.All<models.Settings>().FirstOrDefault();
            // Only the game setup with Id 0 is read; if none exists, the GameMode access that
            // follows throws.
            gameSettings = realm.All<GameSettings>().FirstOrDefault(x => x.Id == 0);

            mGameMode.Text = gameSettings.GameMode;

            SetPlayerVisibility();
            SetPlayerNames();
        }

        /// <summary>
        /// Only makes rows visible, never hides them. With Players = 4, rows 2 to 4 become visible
        /// and rows 5 to 9 keep their layout visibility; row 1 is left untouched.
        /// </summary>
        private void SetPlayerVisibility()
        {
            if (gameSettings.Players >= 2)
            {
                mPlayer2.Visibility = ViewStates.Visible;
                mPoints2.Visibility = ViewStates.Visible;
            }
            if (gameSettings.Players >= 3)
            {
                mPlayer3.Visibility = ViewStates.Visible;
                mPoints3.Visibility = ViewStates.Visible;
            }
            if (gameSettings.Players >= 4)
            {
                mPlayer4.Visibility = ViewStates.Visible;
                mPoints4.Visibility = ViewStates.Visible;
            }
            if (gameSettings.Players >= 5)
            {
                mPlayer5.Visibility = ViewStates.Visible;
                mPoints5.Visibility = ViewStates.Visible;
            }
            if (gameSettings.Players >= 6)
            {
                mPlayer6.Visibility = ViewStates.Visible;
                mPoints6.Visibility = ViewStates.Visible;
            }
            if (gameSettings.Players >= 7)
            {
                mPlayer7.Visibility = ViewStates.Visible;
                mPoints7.Visibility = ViewStates.Visible;
            }
            if (gameSettings.Players >= 8)
            {
                mPlayer8.Visibility = ViewStates.Visible;
                mPoints8.Visibility = ViewStates.Visible;
            }
            if (gameSettings.Players >= 9)
            {
                mPlayer9.Visibility = ViewStates.Visible;
                mPoints9.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// All nine names are copied, whatever the player count, so hidden rows may still hold
        /// names.
        /// </summary>
        private void SetPlayerNames()
        {
            mPlayer1.Text = gameSettings.Player1;
            mPlayer2.Text = gameSettings.Player2;
            mPlayer3.Text = gameSettings.Player3;
            mPlayer4.Text = gameSettings.Player4;
            mPlayer5.Text = gameSettings.Player5;
            mPlayer6.Text = gameSettings.Player6;
            mPlayer7.Text = gameSettings.Player7;
            mPlayer8.Text = gameSettings.Player8;
            mPlayer9.Text = gameSettings.Player9;
        }

        /// <summary>
        /// Returns the next target for a player's current points text and updates mScore to match;
        /// it can also end the game or switch the player into the bull phase.
        /// </summary>
        private string CalculatePoints(string points, string name)
        {
            int score = 21;

            // mScore.Text is the target just hit. In the mode matching the ATC_100 string, hitting
            // 20 wins; Finish closes the activity but this method still runs to the end.
            if (mScore.Text == "20" && mGameMode.Text == Resources.GetString(Resource.String.ATC_100))
            {
                Toast.MakeText(this, name + " Gewonnen in Runde " + round, ToastLength.Short).Show();
                Finish();
            }
            else if(mScore.Text == "20" || (points == "Bull" && mGameMode.Text == Resources.GetString(Resource.String.ATC_50)))
            {
                // Reaching 20 in the other mode opens the bull phase: "20" becomes
                // "Bull/Bullseye", so the parse below fails and the value is returned unchanged.
                // Example: points "20" in the ATC_50 mode returns "Bull/Bullseye" with both bulls
                // enabled.
                if(points == "20")
                {
                    points = "Bull/Bullseye";
                }
                if (points == "Bull")
                {
                    mBull1.Enabled = false;
                }
                else
                {
                    mBull1.Enabled = true;
                    mBull2.Enabled = true;
                }
                mBull1.Visibility = ViewStates.Visible;
                mBull2.Visibility = ViewStates.Visible;
                mScore.Text = "Bullseye";
            }
            // Non-numeric targets ("Bull", "Bull/Bullseye") fail to parse and leave score at 21,
            // which skips the increment below.
            try
            {
                score = Int32.Parse(points);
            }
            catch (Exception)
            {
                // ignored
            }
            // Only targets under 20 advance. Example: points "7" becomes 8, and both mScore and
            // the returned text become "8"; "20" stays "20".
            if (score < 20)
            {
                score++;
                mScore.Text = score.ToString();
                points = score.ToString();
            }
            return points;
        }

        /// <summary>
        /// Handles a hit on the shown target: vibrates if enabled, wins on "Bullseye", otherwise
        /// advances the player's target and logs the throw.
        /// </summary>
        private void mScoreOnClick(object sender, EventArgs eventArgs)
        {
            // Captured before SetPoints, because CalculatePoints overwrites mScore.Text with the
            // next target; the throw slot must show the number actually hit.
            string score = mScore.Text;
            Vibrator onVib = (Vibrator)GetSystemService(Context.VibratorService);
            // Vibrates for 35 ms only when a Settings record exists, the device has a vibrator and
            // vibration is switched on; the other three handlers use the same check.
            if (settings != null && onVib.HasVibrator && settings.Vibration)
            {
                onVib.Vibrate(35);
            }
            // Once the button reads "Bullseye", a hit wins. Finish does not return early, so
            // SetPoints and GetThrow still run afterwards.
            if (mScore.Text == "Bullseye")
            {
                Toast.MakeText(this, "Gewonnen in Runde " + round, ToastLength.Short).Show();
                Finish();
            }
            SetPoints();
            GetThrow(score);
        }

        /// <summary>
        /// A miss: the player's target stays the same and only the throw slot and turn bookkeeping
        /// advance.
        /// </summary>
        private void mNoScoreOnClick(object sender, EventArgs eventArgs)
        {
            Vibrator onVib = (Vibrator)GetSystemService(Context.VibratorService);
            if (settings != null && onVib.HasVibrator && settings.Vibration)
            {
                onVib.Vibrate(35);
            }
            // The button's own text is logged, which lets GetThrow recognise "No\nScore" when it
            // archives the turn.
            GetThrow(mNoScore.Text);
        }

        /// <summary>
        /// First of the two bull hits. If mBull2 is already disabled (the other bull was hit), this
        /// completes the bull and wins; otherwise mBull1 is disabled so it cannot count twice.
        /// </summary>
        private void mBull1OnClick(object sender, EventArgs eventArgs)
        {
            Vibrator onVib = (Vibrator)GetSystemService(Context.VibratorService);
            if (settings != null && onVib.HasVibrator && settings.Vibration)
            {
                onVib.Vibrate(35);
            }
            // mBull2 is disabled either by an earlier press of mBull2 in this turn or by
            // ShowButtons for a target other than "Bull/Bullseye" or "Bull".
            if (!mBull2.Enabled)
            {
                Toast.MakeText(this, "Gewonnen in Runde " + round, ToastLength.Short).Show();
                Finish();
            }
            else
            {
                mBull1.Enabled = false;
            }
            // Records one bull as hit. "Bull" does not say which button was pressed, so on a later
            // turn ShowButtons offers only mBull2, and pressing it then wins because mBull1 is
            // disabled.
            switch (player)
            {
                case 1:
                    mPoints1.Text = "Bull";
                    break;
                case 2:
                    mPoints2.Text = "Bull";
                    break;
                case 3:
                    mPoints3.Text = "Bull";
                    break;
                case 4:
                    mPoints4.Text = "Bull";
                    break;
                case 5:
                    mPoints5.Text = "Bull";
                    break;
                case 6:
                    mPoints6.Text = "Bull";
                    break;
                case 7:
                    mPoints7.Text = "Bull";
                    break;
                case 8:
                    mPoints8.Text = "Bull";
                    break;
                case 9:
                    mPoints9.Text = "Bull";
                    break;
                default:
                    break;
            }
            // Logged as a throw, so a bull hit uses up one of the three slots like any other
            // throw.
            GetThrow("Bull");
        }

        /// <summary>
        /// Mirror of mBull1OnClick with the two buttons swapped: it wins if mBull1 is already
        /// disabled, and otherwise disables mBull2 and records "Bull".
        /// </summary>
        private void mBull2OnClick(object sender, EventArgs eventArgs)
        {
            Vibrator onVib = (Vibrator)GetSystemService(Context.VibratorService);
            if (settings != null && onVib.HasVibrator && settings.Vibration)
            {
                onVib.Vibrate(35);
            }
            // mBull1 is disabled at the start of a turn whose target is "Bull", so a single mBull2
            // press then wins.
            if (!mBull1.Enabled)
            {
                Toast.MakeText(this, "Gewonnen in Runde " + round, ToastLength.Short).Show();
                Finish();
            }
            else
            {
                mBull2.Enabled = false;
            }
            switch (player)
            {
                case 1:
                    mPoints1.Text = "Bull";
                    break;
                case 2:
                    mPoints2.Text = "Bull";
                    break;
                case 3:
                    mPoints3.Text = "Bull";
                    break;
                case 4:
                    mPoints4.Text = "Bull";
                    break;
                case 5:
                    mPoints5.Text = "Bull";
                    break;
                case 6:
                    mPoints6.Text = "Bull";
                    break;
                case 7:
                    mPoints7.Text = "Bull";
                    break;
                case 8:
                    mPoints8.Text = "Bull";
                    break;
                case 9:
                    mPoints9.Text = "Bull";
                    break;
                default:
                    break;
            }
            GetThrow("Bull");
        }

        /// <summary>
        /// Asks for confirmation before leaving the game; the game state is not saved anywhere, so
        /// leaving discards it.
        /// </summary>
        public override void OnBackPressed()
        {
            Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this);
            alert.SetTitle(Resources.GetString(Resource.String.Game_Abort));
            alert.SetMessage(Resources.GetString(Resource.String.Game_Abort_txt));
            // Only the positive answer runs the default back behaviour, which finishes the
            // activity.
            alert.SetPositiveButton(Resources.GetString(Resource.String.Pos_Answ), (senderAlert, args) =>
            {
                base.OnBackPressed();
            });
            // The negative answer has an empty handler; the dialog closes and the game continues
            // unchanged.
            alert.SetNegativeButton(Resources.GetString(Resource.String.Neg_Answ), (senderAlert, args) =>
            {

            });

            alert.Show();
        }
    }
}
