/*
 * Charges a booking's grand total through the eWAY direct XML gateway in a single call.
 * CompleteTransaction copies the card details and the booking's billing address into a
 * GatewayRequest and hands it to a new GatewayConnector. It reads the connector's Response only
 * after ProcessRequest reports success. Each step, result and failure goes to the booking's
 * checkout log, and every failure path ends in false.
 */
using System;
using System.Net;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model;
using DotNetNuke.Entities.Portals;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout.EwayDirectPayments
{
    public class EwayDirectPaymentsController
    {
        /// <summary>
        /// Returns true only when the gateway replied and that reply's Status is true; a failed
        /// connection, a missing response or any exception inside the try yields false. booking
        /// must not be null, because it is used for logging before the try begins, while a null
        /// EwayDirectPaymentsSettings surfaces as an exception that the catch below handles.
        /// </summary>
        public static bool CompleteTransaction(EventBooking booking, EventSettings eventSettings, string cardNumber, int endMonth, int endYear, string ccy)
        {
            // Forces TLS 1.2 through the static ServicePointManager setting before the HTTPS post;
            // this applies to every later connection in the application domain, not only this one.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("eway direct payments: order total: {0}", booking.GrandTotal));
            var connectedG = new GatewayConnector();
            var request = new GatewayRequest();
            try
            {
                request.EwayCustomerID = eventSettings.EwayDirectPaymentsSettings.EwayCustomerId;
                request.CardNumber = cardNumber;
                request.CardExpiryMonth = endMonth.ToString();
                request.CardExpiryYear = endYear.ToString();
                request.CardHolderName = string.Format("{0} {1}",booking.BillingAddress.FirstName, booking.BillingAddress.Surname);
                // The gateway takes the amount in cents: a total of 12.50 becomes 1250, and 12.345
                // becomes 1234.5, which Decimal.Round sends to the even neighbour, 1234.
                request.InvoiceAmount = Decimal.Round(booking.GrandTotal * 100, 0);
                request.PurchaserFirstName = booking.BillingAddress.FirstName;
                request.PurchaserLastName = booking.BillingAddress.Surname;
                request.PurchaserEmailAddress = booking.BillingAddress.EmailAddress;
                request.PurchaserAddress = $"{booking.BillingAddress.Address1},{booking.BillingAddress.City},{booking.BillingAddress.Region},{booking.BillingAddress.Country}";
                request.PurchaserPostalCode = booking.BillingAddress.PostCode;
                // The booking id is sent both as the invoice reference and, below, as the
                // transaction number.
                request.InvoiceReference = booking.BookingId.ToString();

                var portalSettings = PortalSettings.Current;
                request.InvoiceDescription = portalSettings.PortalName + " - " + booking.Event.EventName + " - Ticket Costs";
                request.TransactionNumber=booking.BookingId.ToString();
                // The value passed in as ccy goes out as the card verification field.
                request.CVN = ccy;

                //Successful call
                if (connectedG.ProcessRequest(request, eventSettings.EwayDirectPaymentsSettings.UseSandBox))
                {
                    // A new connector sets Response only when it has parsed the gateway's reply,
                    // so this is the reply to the request just sent.
                    var response = connectedG.Response;
                    if (response != null)
                    {
                        var strRes = "";
                        // Builds an HTML line-broken summary of the gateway reply for the checkout
                        // log.
                        strRes = strRes + " Result: " + response.Status.ToString() + "<br>";
                        strRes = strRes + " AuthCode: " + response.AuthorisationCode + "<br>";
                        strRes = strRes + " Message: " + response.Error + "<br>";
                        strRes = strRes + " eWAYInvoiceRef: " + response.TransactionNumber + "<br>";
                        strRes = strRes + " Amount: " + response.Amount.ToString() + "<br>";
                        strRes = strRes + " Txn Number: " + response.InvoiceReference;
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, strRes);

                        // The gateway's own status decides the outcome; a declined card also
                        // returns here, as false, after its details are logged.
                        return response.Status;
                    }
                    // Reached when ProcessRequest returned true but left no response object.
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "Error: An invalid response was received from the payment gateway.");
                }
                else
                {
                    // ProcessRequest returns false when the post fails, when the reply is an error
                    // or a non-OK HTTP status, or when GatewayResponse cannot parse the reply; all
                    // of these end here.
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "Error: Connection to the payment gateway failed. Check gateway URL or XML sent.");
                }
            }
            catch (Exception ex)
            {
                // The exception source, message and stack trace are wrapped in an HTML comment,
                // which a browser does not display if the log is shown as HTML.
                var strRes = "<!-- " + ex.Source + "\r\n";
                strRes += ex.Message + "\r\n";
                strRes += ex.StackTrace + "\r\n";
                strRes += "-->";
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, strRes);
            }
            // Shared exit for every path that did not return the gateway status.
            return false;
        }
    }
}
