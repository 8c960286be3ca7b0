/*
 * Stand-in for the PayPal SDK for Android (Xamarin.PayPal.Android), the billing service the app donates
 * through. Nothing is ever charged: PaymentActivity answers unpaid (Result.Canceled), and
 * ResultExtrasInvalid for a payment that PayPal itself would refuse (no payment, or an amount that is
 * not above zero). Only code among the tests may make it approve a payment (PaymentActivity.Approves).
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.OS;
using Android.Runtime;
using Java.Math;
using Org.Json;

[assembly: InternalsVisibleTo ("Tests")]

namespace Xamarin.PayPal.Android
{
	[Register ("com/paypal/android/sdk/payments/PayPalConfiguration", DoNotGenerateAcw = true)]
	public class PayPalConfiguration : Java.Lang.Object, IParcelable
	{
		/// <summary>The stand-in talks to no server, so its settings change nothing.</summary>
		public PayPalConfiguration Environment (string environment) => this;

		public PayPalConfiguration ClientId (string clientId) => this;
	}

	[Register ("com/paypal/android/sdk/payments/PayPalService", DoNotGenerateAcw = true)]
	public class PayPalService : Service
	{
		public const string ExtraPaypalConfiguration = "com.paypal.android.sdk.paypalConfiguration";
	}

	[Register ("com/paypal/android/sdk/payments/PayPalPayment", DoNotGenerateAcw = true)]
	public class PayPalPayment : Java.Lang.Object, IParcelable
	{
		public const string PaymentIntentSale = "sale";

		public PayPalPayment (BigDecimal amount, string currencyCode, string shortDescription, string paymentIntent)
		{
			Amount = amount;
		}

		internal BigDecimal Amount { get; }
	}

	[Register ("com/paypal/android/sdk/payments/PaymentConfirmation", DoNotGenerateAcw = true)]
	public class PaymentConfirmation : Java.Lang.Object, IParcelable
	{
		readonly string id, state;

		internal PaymentConfirmation (string id, string state)
		{
			this.id = id;
			this.state = state;
		}

		/// <summary>{"response": {"id", "state"}}</summary>
		public JSONObject ToJSONObject ()
			=> new JSONObject ().Put ("response", new JSONObject ().Put ("id", id).Put ("state", state));
	}

	[Register ("com/paypal/android/sdk/payments/PaymentActivity", DoNotGenerateAcw = true)]
	public class PaymentActivity : Activity
	{
		public const string ExtraPayment = "com.paypal.android.sdk.payment";
		public const string ExtraResultConfirmation = "com.paypal.android.sdk.paymentConfirmation";
		public const int ResultExtrasInvalid = 2;

		/// <summary>Whether payments are approved; only code among the tests sets it.</summary>
		internal static bool Approves;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var payment = Intent.GetParcelableExtra (ExtraPayment) as PayPalPayment;
			if (payment == null || payment.Amount.Signum () <= 0)
				SetResult ((Result) ResultExtrasInvalid);
			else if (Approves)
				SetResult (Result.Ok, new global::Android.Content.Intent ()
					.PutExtra (ExtraResultConfirmation, new PaymentConfirmation ("PAY-" + Guid.NewGuid ().ToString ("N").Substring (0, 24).ToUpperInvariant (), "approved")));
			else
				SetResult (Result.Canceled);
			Finish ();
		}
	}
}
