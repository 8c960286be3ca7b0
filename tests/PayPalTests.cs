/*
 * Opens the donation screen and checks the answers of the PayPal payment flow. Paying with no
 * amount gives no toast, 5 gives "Cancel" and 0 gives "Invalid" while PaymentActivity does not
 * approve. Back stops PayPalService. An approved payment opens PaymentDetails.
 */
using System.Linq;
using Device;
using Xamarin.PayPal.Android;
using Xunit;

namespace Tests
{
	using DartScore.de.ml.dartscore; // here, so that its PayPal activity comes before the PayPal namespace

	public class PayPalTests
	{
		static Phone OpenPayPal ()
		{
			var phone = new Phone ();
			phone.Start ();
			phone.Tap ("pbDonate");
			Assert.IsType<PayPal> (phone.Top);
			Assert.Contains ("started PayPalService", phone.Services);
			return phone;
		}

		[Fact]
		public void PayPalAnswersUnpaid ()
		{
			var phone = OpenPayPal ();
			phone.Tap ("btnPayNow");
			Assert.Empty (phone.Toasts);
			phone.Type ("edtAmount", "5");
			phone.Tap ("btnPayNow");
			phone.Type ("edtAmount", "0");
			phone.Tap ("btnPayNow");
			Assert.Equal (new [] { "Cancel", "Invalid" }, phone.Toasts);
			Assert.IsType<PayPal> (phone.Top);
			phone.Back ();
			Assert.Equal ("stopped PayPalService", phone.Services.Last ());
		}

		[Fact]
		public void ApprovedPaymentShowsDetails ()
		{
			var phone = OpenPayPal ();
			// Approves is static and applies across Phones, so the finally block resets it before
			// any other test runs.
			PaymentActivity.Approves = true;
			try {
				phone.Type ("edtAmount", "5");
				phone.Tap ("btnPayNow");
			} finally {
				PaymentActivity.Approves = false;
			}
			Assert.IsType<PaymentDetails> (phone.Top);
			// The details text is expected to hold a payment id of PAY- and 24 hex digits, the
			// state and the amount with EUR.
			Assert.Matches (@"^Zahlung PAY-[0-9A-F]{24}\nStatus: approved\nBetrag: 5 EUR$", phone.View<Android.Widget.TextView> ("txtId").Text);
			phone.Tap ("btnBack");
			Assert.IsType<MainActivity> (phone.Top);
		}
	}
}
