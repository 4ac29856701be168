/*
 * Charges a card in one call to the Transax SOAP proxy. CompleteTransaction maps the booking's
 * total, billing address and the card into a Params object. It then logs the gateway's status,
 * transaction and authorisation codes, and returns approval with a message for the buyer.
 */
using System;
using System.Globalization;
using EventPlannerModule.com.transaxgateway.secure;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax
{
    /// <summary>
    /// A card sale through the Transax gateway's SOAP service (RoXAPI.ProcessTransaction); STATUS_CODE 1 means approved
    /// </summary>
    public class PineAppleTransaxController
    {
        /// <summary>
        /// Returns true only for STATUS_CODE "1". failMessage is then empty; otherwise it is the
        /// gateway's STATUS_MSG, a fixed text when that is null, or the message of any exception
        /// thrown during the call.
        /// </summary>
        public bool CompleteTransaction(EventBooking booking, EventSettings eventSettings, string cardNumber, int expiryMonth, int expiryYear, string cvv, out string failMessage)
        {
            // Missing Transax settings make the first credential read throw inside the try, so the
            // sale is declined with the exception's message.
            var settings = eventSettings.PineApplePaymentsTransaxSettings;
            var address = booking.BillingAddress;
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("transax: order total: {0}", booking.GrandTotal));
            try
            {
                // The amount is sent with two decimals and a dot whatever the server culture, e.g.
                // 1234.5 as 1234.50, and the booking id goes as the order id.
                var response = new RoXAPI().ProcessTransaction(new Params
                {
                    GatewayUserName = settings.GatewayUserName,
                    GatewayPassword = settings.GatewayPassword,
                    TransactionType = "sale",
                    PaymentType = "creditcard",
                    Amount = booking.GrandTotal.ToString("0.00", CultureInfo.InvariantCulture),
                    CCNumber = cardNumber,
                    CVV = cvv,
                    CCExpDate = string.Format("{0:00}{1:00}", expiryMonth, expiryYear % 100),
                    FirstName = address.FirstName,
                    LastName = address.Surname,
                    Address1 = address.Address1,
                    City = address.City,
                    State = address.RegionCode,
                    Zip = address.PostCode,
                    Country = address.CountryCode,
                    EMail = address.EmailAddress,
                    Phone = address.Phone,
                    OrderID = booking.BookingId.ToString(),
                    OrderDescription = booking.Event.EventName
                });
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("transax answer: {0} {1}, transaction {2}, authorisation {3}",
                    response.STATUS_CODE, response.STATUS_MSG, response.TRANS_ID, response.AUTH_CODE));
                failMessage = response.STATUS_CODE == "1" ? "" : response.STATUS_MSG ?? "Your payment was not successful!";
                return response.STATUS_CODE == "1";
            }
            catch (Exception ex)
            {
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "transax exception: " + ex.Message);
                failMessage = ex.Message;
                return false;
            }
        }
    }
}
