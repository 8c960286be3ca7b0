/*
 * Lets the user type an amount and pay it as a sale in EUR through the PayPal SDK, then passes the
 * confirmed payment on to the details screen. OnCreate picks a theme from the first stored
 * Settings record, starts the PayPal service with the shared static configuration and wires the
 * pay button. The click launches the SDK's payment activity. OnActivityResult recognises its reply
 * by request code and forwards the JSON confirmation together with the amount kept in a field.
 * OnDestroy stops the service that OnCreate started.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Xamarin.PayPal.Android;
using Android.Content.PM;
using Org.Json;
using Java.Math;
using Realms;
using DartScore.de.ml.dartscore.models;

namespace DartScore.de.ml.dartscore
{
    [Activity(Label = "PayPal",Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PayPal : AppCompatActivity
    {

        /// <summary>
        /// OnActivityResult compares against this code to tell the payment activity's reply apart
        /// from any other result.
        /// </summary>
        public static int PAYPAL_REQUEST_CODE = 7171;

        public Realm realm;
        /// <summary>
        /// One configuration object is shared by the service start and by every payment intent, so
        /// both use the same environment and client settings.
        /// </summary>
        private static PayPalConfiguration config = new PayPalConfiguration()
                .Environment("live")
                .ClientId("YOUR_PAYPAL_CLIENT_ID");

        private EditText edtAmount;
        private Button btnPayNow;
        /// <summary>
        /// Keeps the amount from the last click so that OnActivityResult can still send it on after
        /// the payment screen returns; it stays empty until a click with text.
        /// </summary>
        string amount = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {

            realm = Realm.GetInstance("/data/data/de.ml.dartscore/files/default.realm");
            var setting = realm.All<models.Settings>().FirstOrDefault();
            // The theme is set before base.OnCreate and SetContentView so the layout inflates with
            // it; if the stored name contains none of the three words, the manifest's AppTheme
            // stays in effect.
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
            SetContentView(Resource.Layout.paypal_layout);

            //Start paypal service
            Intent intent = new Intent(this, typeof(PayPalService));
            intent.PutExtra(PayPalService.ExtraPaypalConfiguration, config);
            StartService(intent);

            //init view
            edtAmount = (EditText)FindViewById(Resource.Id.edtAmount);
            btnPayNow = (Button)FindViewById(Resource.Id.btnPayNow);

            btnPayNow.Click += BtnPayNowOnClick;
        }

        private void BtnPayNowOnClick(object sender, System.EventArgs eventArgs)
        {
            // An empty field starts nothing. Any other text goes straight into BigDecimal, so
            // typing "5" requests a 5 EUR sale.
            if (edtAmount.Text != "")
            {
                amount = edtAmount.Text;
                PayPalPayment payment = new PayPalPayment(new BigDecimal(amount), "EUR", "Spenden für DartScore", PayPalPayment.PaymentIntentSale);
                Intent intent = new Intent(this, typeof(PaymentActivity));
                intent.PutExtra(PayPalService.ExtraPaypalConfiguration, config);
                intent.PutExtra(PaymentActivity.ExtraPayment, payment);
                // The request code set here is what OnActivityResult checks to handle the returned
                // payment.
                StartActivityForResult(intent, PAYPAL_REQUEST_CODE);
            }
        }

        /// <summary>
        /// Stops the service started in OnCreate when this screen goes away.
        /// </summary>
        protected override void OnDestroy()
        {
            //Stop service when done
            StopService(new Intent(this, typeof(PayPalService)));
            base.OnDestroy();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            if (requestCode == PAYPAL_REQUEST_CODE)
            {
                // Ok with a confirmation opens the details screen. Canceled and the SDK's
                // invalid-extras code, which is an int and so needs the cast, only show a toast.
                // Any other result is ignored.
                if (resultCode == Result.Ok)
                {
                    //Get confirmation
                    PaymentConfirmation confirmation = (PaymentConfirmation)data
                        .GetParcelableExtra(PaymentActivity.ExtraResultConfirmation);
                    if (confirmation != null)
                    {
                        try
                        {

                            // The confirmation is serialised with an indent of 4 and sent as a
                            // string extra, which PaymentDetails parses back into a JSONObject.
                            string paymentDetail = confirmation.ToJSONObject().ToString(4);
                            StartActivity(new Intent(this, typeof(PaymentDetails))
                                .PutExtra("PaymentDetails", paymentDetail)
                                .PutExtra("PaymentAmount", amount)
                                );
                        }
                        catch (JSONException e)
                        {
                            e.PrintStackTrace();
                        }
                    }
                }
                else if (resultCode == Result.Canceled)
                    Toast.MakeText(this, "Cancel", ToastLength.Short).Show();
                else if ((int)resultCode == PaymentActivity.ResultExtrasInvalid)
                    Toast.MakeText(this, "Invalid", ToastLength.Short).Show();
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
