using System;
using System.Collections.Generic;
using System.Configuration;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using Stripe;

namespace EventPlannerModule.Providers.Checkout.Stripe
{
    /// <summary>
    /// Charges the payment method that the booking page's Stripe.js made of the card, with a payment intent confirmed at
    /// once. When the card asks the booker to authenticate, the intent's client secret (pi_...) comes back as the fail
    /// message for the page's requestAdditionalStripeInfo; the page then sends the intent's id (pi_...) back to be confirmed.
    /// </summary>
    public static class StripePaymentController
    {
        public static bool CompleteTransaction(EventBooking booking, EventSettings eventSettings, string token, int expiryMonth, int expiryYear, string cvv, out string failMessage)
        {
            failMessage = "Your payment was not successful!";
            var client = new StripeClient(eventSettings.StripePaymentSettings.SecretKey, apiBase: ConfigurationManager.AppSettings["StripeApiBase"] ?? "https://api.stripe.com");
            var service = new PaymentIntentService(client);
            try
            {
                PaymentIntent intent;
                if (token.StartsWith("pi_"))
                {
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "stripe: confirm payment intent " + token);
                    intent = service.Confirm(token);
                }
                else
                {
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("stripe: order total: {0}", booking.GrandTotal));
                    intent = service.Create(new PaymentIntentCreateOptions
                    {
                        Amount = (long)decimal.Round(booking.GrandTotal * 100, 0),
                        Currency = eventSettings.Currency.ToString().Substring(0, 3).ToLower(),
                        PaymentMethod = token,
                        ConfirmationMethod = "manual",
                        Confirm = true,
                        Description = booking.Event.EventName,
                        Metadata = new Dictionary<string, string> { { "bookingId", booking.BookingId.ToString() } }
                    });
                }
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("stripe: payment intent {0}: {1}", intent.Id, intent.Status));
                if (intent.Status == "succeeded")
                {
                    failMessage = "";
                    return true;
                }
                if (intent.Status == "requires_action")
                    failMessage = intent.ClientSecret;
            }
            catch (StripeException ex)
            {
                failMessage = ex.StripeError?.Message ?? ex.Message;
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "stripe error: " + failMessage);
            }
            return false;
        }
    }
}
