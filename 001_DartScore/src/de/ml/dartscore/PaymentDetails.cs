/*
 * Shows the result of a confirmed payment. It reads the JSON text and the amount that the payment
 * screen put into the intent and writes the payment id, state and amount into one text view. The
 * theme comes from the stored Settings just as on the payment screen, and the back button opens
 * MainActivity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Org.Json;
using Android.Widget;
using Android.Content;
using Realms;
using System.Linq;
using DartScore.de.ml.dartscore.models;

namespace DartScore.de.ml.dartscore
{
    [Activity(Label = "PaymentDetails", ScreenOrientation = ScreenOrientation.Portrait,Theme ="@style/AppTheme")]
    public class PaymentDetails : Activity
    {
        Realm realm;
        TextView txtId;
        Button btnBack;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");
            var setting = realm.All<models.Settings>().FirstOrDefault();
            if (setting.Theme.Contains("Dunkel"))
            {
                SetTheme(Resource.Style.CustomStyle);
            }
            else if (setting.Theme.Contains("Hell"))
            {
                SetTheme(Resource.Style.CustomStyleLight);
            }
            else if (setting.Theme.Contains("Classic"))
            {
                SetTheme(Resource.Style.CustomStyleClassic);
            }
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.paypal_payment_layout);
            txtId = (TextView)FindViewById(Resource.Id.txtId);
            btnBack = (Button)FindViewById(Resource.Id.btnBack);
            var detail = Intent;
            try
            {
                // The "PaymentDetails" extra holds the indented confirmation JSON, and its
                // "response" object carries the id and state. A JSONException is only printed, so
                // the text view keeps its layout text and the back button is still wired.
                var o = new JSONObject(detail.GetStringExtra("PaymentDetails"));
                showDetails(o.GetJSONObject("response"), detail.GetStringExtra("PaymentAmount"));
            }
            catch (JSONException e)
            {
                e.PrintStackTrace();
            }
            btnBack.Click += BtnBackOnClick;
        }

        private void BtnBackOnClick(object sender, System.EventArgs eventArgs)
        {
            // Starts MainActivity as a new activity instead of finishing this one.
            StartActivity(new Intent(this, typeof(MainActivity)));
        }

        private void showDetails(JSONObject response, string paymentAmount)
        {
            // For example, amount "5" gives three lines ending in "Betrag: 5 EUR". The amount is
            // the user's typed text, not a value read from the response.
            txtId.Text = "Zahlung " + response.GetString("id") + "\nStatus: " + response.GetString("state") + "\nBetrag: " + paymentAmount + " EUR";
        }

    }
}
