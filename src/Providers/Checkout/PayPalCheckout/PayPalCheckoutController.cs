using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Web;
using DotNetNuke.Common;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.BLL.SalesForce;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    /// <summary>
    /// Runs the event booking page's buy button through PayPal Checkout (REST v2 Orders): create an order
    /// and send the buyer to PayPal, then capture it when the buyer returns. Status changes of a booking
    /// are serialized per booking, and the checkout steps are written to the booking's audit log.
    /// </summary>
    public class PayPalCheckoutController : IPayPalBookingActions
    {
        /// <summary>PayPal order id (the "token" on the return URL), stored on the booking at creation.</summary>
        public const string AttrPayPalOrderId = "PAYPAL_ORDER_ID";
        /// <summary>How many times an order has been (re)created for the booking; versions PayPal-Request-Id.</summary>
        public const string AttrAttempt = "PAYPAL_ATTEMPT";
        /// <summary>PayPal capture id of the sale, stamped on the booking when it is marked paid or pending.</summary>
        public const string AttrCaptureId = "PAYPAL_CAPTURE_ID";
        /// <summary>The payer-action (or approve) URL to send the buyer back to when PayPal declines the payment source and expects a retry.</summary>
        public const string AttrApproveUrl = "PAYPAL_APPROVE_URL";
        /// <summary>The capture reference (or order id) a PENDING admin alert has already been sent for, so repeats don't alert again.</summary>
        public const string AttrPendingNotified = "PAYPAL_PENDING_NOTIFIED";

        internal const string PartnerAttributionId = null;

        public const string ResourceFile =
            "~/DesktopModules/EventPlannerModule/Providers/Checkout/PayPalCheckout/App_LocalResources/PayPalCheckoutPayment.ascx.resx";
        private const string SharedResourceFile = "~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx";

        #region Per booking settle-once locks
        // A small fixed pool of lock objects striped by booking id, so there is no per-booking registry
        // and therefore no eviction race. Every booking status change takes the booking's lock.
        private static readonly object[] BookingLocks = Enumerable.Range(0, 64).Select(i => new object()).ToArray();
        private static object LockFor(int bookingId)
        {
            return BookingLocks[(bookingId & int.MaxValue) % BookingLocks.Length];
        }
        #endregion

        public PayPalCheckoutController(EventSettings settings)
        {
            _settings = settings;
        }
        private readonly EventSettings _settings;

        #region Booking view contract

        public PayPalBookingState GetBookingState(int bookingId)
        {
            EventBooking booking = EventBooking.GetUserBooking(bookingId);
            if (booking == null || booking.BookingId <= 0) return null;
            return new PayPalBookingState
            {
                BookingId = booking.BookingId,
                TabModuleId = booking.TabModuleId,
                IsPaid = booking.PaymentStatusName == PaymentStatus.Paid,
                GrandTotal = booking.GrandTotal,
                CurrencyCode = PayPalCheckoutSettings.PayPalCurrencyCode(_settings.Currency),
                PayPalOrderId = EventBooking.GetAttribute(bookingId, AttrPayPalOrderId)
            };
        }

        /// <summary>
        /// Flip the booking to paid exactly once: the status write and the capture-id stamp both sit inside the booking lock, and a booking already
        /// paid is returned without side effects. Confirmation email, coupon redemption and the SalesForce lead run only for the call that actually
        /// flipped it.
        /// </summary>
        public bool MarkBookingPaid(int bookingId, PayPalCaptureOutcome capture)
        {
            EventBooking booking;
            lock (LockFor(bookingId))
            {
                booking = EventBooking.GetUserBooking(bookingId);
                if (booking == null) return false;
                if (!string.IsNullOrEmpty(capture.CaptureId)
                    && EventBooking.GetAttribute(bookingId, AttrCaptureId) != capture.CaptureId)
                    EventBooking.SetAttribute(bookingId, AttrCaptureId, capture.CaptureId);
                if (booking.PaymentStatusName == PaymentStatus.Paid) return false;
                booking.PaymentStatusId = (int)PaymentStatus.Paid;
                booking.Save();
            }
            booking = EventBooking.GetUserBooking(bookingId) ?? booking;
            Log(bookingId, "booking paid with PayPal Checkout; sending confirmation emails");
            try
            {
                booking.EmailConfirmation(true);
            }
            catch (Exception ex)
            {
                CVLog.Error(ex);
                Exceptions.LogException(ex);
                Log(bookingId, "PayPal Checkout: sending the confirmation email failed: " + ex.Message);
            }
            try
            {
                if (booking.UsingCouponCode)
                {
                    Coupon coupon = Coupon.GetCouponByCouponCode(booking.CouponCode, booking.ModuleId);
                    if (coupon != null) coupon.MarkCouponAsUsed(booking.BookingId);
                }
            }
            catch (Exception ex)
            {
                CVLog.Error(ex);
                Log(bookingId, "PayPal Checkout: marking the coupon as used failed: " + ex.Message);
            }
            try
            {
                SalesForceController.CreateSalesForceLead(booking, _settings);
            }
            catch (Exception ex)
            {
                CVLog.Error(ex);
                Log(bookingId, "PayPal Checkout: creating the SalesForce lead failed: " + ex.Message);
            }
            return true;
        }

        /// <summary>
        /// PENDING capture. Ignored for a booking already paid; otherwise the booking is set to Pending and the admin is notified once per capture
        /// reference.
        /// </summary>
        public void MarkBookingPending(int bookingId, PayPalCaptureOutcome capture)
        {
            string note = capture.CaptureId ?? capture.PayPalOrderId ?? "pending";
            lock (LockFor(bookingId))
            {
                EventBooking booking = EventBooking.GetUserBooking(bookingId);
                if (booking == null) return;
                if (booking.PaymentStatusName == PaymentStatus.Paid) return; // a settled payment wins any later noise
                if (EventBooking.GetAttribute(bookingId, AttrPendingNotified) == note) return; // already alerted for this capture
                if (booking.PaymentStatusName != PaymentStatus.Pending)
                {
                    booking.PaymentStatusId = (int)PaymentStatus.Pending;
                    booking.Save();
                }
                EventBooking.SetAttribute(bookingId, AttrPendingNotified, note);
                if (!string.IsNullOrEmpty(capture.CaptureId)) EventBooking.SetAttribute(bookingId, AttrCaptureId, capture.CaptureId);
            }
            string reason = string.IsNullOrEmpty(capture.Reason) ? "not given" : capture.Reason;
            Log(bookingId, string.Format("PayPal capture {0} PENDING, reason {1}; booking set to Pending", capture.CaptureId, reason));
            NotifyAdmin(bookingId, capture.CaptureId ?? capture.PayPalOrderId, "PAYMENT.CAPTURE.PENDING",
                string.Format(GetText("PendingDetail", "PayPal is holding the payment for this booking (reason: {0}). The booking will be marked paid when PayPal releases it."), reason));
        }

        /// <summary>The payment was refunded: set Cancelled and tell the admin if the status changed.</summary>
        public void MarkBookingRefunded(int bookingId, string detail)
        {
            if (SetStatus(bookingId, PaymentStatus.Cancelled, detail))
            {
                NotifyAdmin(bookingId, null, "PAYMENT.CAPTURE.REFUNDED",
                    detail + ". The booking has been cancelled and the attendee removed from the event's roles.");
            }
        }

        /// <summary>The payment was reversed: set Reversed.</summary>
        public void MarkBookingReversed(int bookingId, string detail)
        {
            SetStatus(bookingId, PaymentStatus.Reversed, detail);
        }

        private bool SetStatus(int bookingId, PaymentStatus status, string detail)
        {
            lock (LockFor(bookingId))
            {
                EventBooking booking = EventBooking.GetUserBooking(bookingId);
                if (booking == null) return false;
                if (booking.PaymentStatusName == status)
                {
                    Log(bookingId, detail + "; booking already " + status);
                    return false;
                }
                booking.PaymentStatusId = (int)status;
                booking.Save();
                Log(bookingId, detail + "; booking set to " + status);
                return true;
            }
        }
        #endregion

        #region Create the PayPal Order and send the buyer to PayPal

        /// <summary>
        /// Buy button on the booking page: create an order in PayPal for the booking's grand total and send the browser to the approval (payer-action)
        /// page. Returns false (with a message for the page) if the order could not be created; the booking is not paid in that case.
        /// </summary>
        public static bool ConfirmOrder(EventBooking booking, EventSettings settings, out string failMessage)
        {
            failMessage = null;
            PayPalCheckoutSettings creds = settings.PayPalCheckoutSettings;
            if (creds == null || !creds.IsValid())
            {
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "PayPal Checkout isn't configured (no client id or secret)");
                failMessage = GetText("GatewayNotConfigured", "PayPal is not available at the moment.");
                return false;
            }
            string currency = PayPalCheckoutSettings.PayPalCurrencyCode(settings.Currency);
            if (currency == null)
            {
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                    string.Format("PayPal Checkout doesn't support the module currency {0}", settings.Currency));
                failMessage = GetText("GatewayNotConfigured", "PayPal is not available at the moment.");
                return false;
            }
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "start checkout with PayPal Checkout: booking total {0} {1}", booking.GrandTotal, currency));

            string approveUrl = null;
            try
            {
                approveUrl = CreatePayPalOrder(booking, settings, currency);
            }
            catch (Exception ex)
            {
                CVLog.Error(ex);
                Exceptions.LogException(ex);
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "PayPal create order threw: " + ex.Message);
            }
            if (string.IsNullOrEmpty(approveUrl))
            {
                failMessage = GetText("CreateOrderFailed", "We couldn't connect to PayPal. Please try again.");
                return false;
            }

            CVLog.Debug("Sending customer to PayPal Checkout for booking {0}", booking.BookingId);
            HttpContext.Current.Response.Redirect(approveUrl, true);
            return true; // not reached (the redirect aborts the request)
        }

        /// <summary>Create the order and return the URL to send the buyer to, or null on failure.</summary>
        private static string CreatePayPalOrder(EventBooking booking, EventSettings settings, string currency)
        {
            IPayPalApi api = CreateApi(settings.PayPalCheckoutSettings);
            PayPalOrderInput input = BuildOrderInput(booking, settings, currency);

            PayPalApiResponse response = null;
            foreach (bool minimal in new[] { false, true })
            {
                input.Attempt = NextAttempt(booking.BookingId);
                PayPalOrderBuildResult request = PayPalOrderBuilder.Build(input, minimal);
                if (request.BreakdownDropped)
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                        "PayPal line items not sent because the totals don't reconcile: " + request.BreakdownDroppedReason);
                string requestId = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "ev-create-{0}-{1}", booking.BookingId, input.Attempt);
                response = api.CreateOrder(request.Json, requestId);
                if (response.IsSuccess) break;
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                    string.Format("PayPal create order failed{0}: {1}", minimal ? " (minimal request)" : string.Empty, response.Describe()));
                if (minimal || (response.StatusCode != 422 && response.StatusCode != 400)) return null;
            }
            if (response == null || !response.IsSuccess || response.Body == null) return null;

            string orderId = (string)response.Body["id"];
            string approve = FindLink(response.Body, "payer-action") ?? FindLink(response.Body, "approve");
            if (string.IsNullOrEmpty(orderId) || string.IsNullOrEmpty(approve))
            {
                EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                    "PayPal create order response has no id or payer-action link. debug_id " + response.DebugId);
                return null;
            }
            EventBooking.SetAttribute(booking.BookingId, AttrPayPalOrderId, orderId);
            EventBooking.SetAttribute(booking.BookingId, AttrApproveUrl, approve);
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                string.Format("PayPal order {0} created (attempt {1})", orderId, input.Attempt));
            return approve;
        }

        private static int NextAttempt(int bookingId)
        {
            int attempt;
            int.TryParse(EventBooking.GetAttribute(bookingId, AttrAttempt), System.Globalization.NumberStyles.Integer,
                System.Globalization.CultureInfo.InvariantCulture, out attempt);
            attempt = Math.Max(0, attempt) + 1;
            EventBooking.SetAttribute(bookingId, AttrAttempt, attempt.ToString(System.Globalization.CultureInfo.InvariantCulture));
            return attempt;
        }

        private static PayPalOrderInput BuildOrderInput(EventBooking booking, EventSettings settings, string currency)
        {
            PayPalCheckoutSettings creds = settings.PayPalCheckoutSettings;
            Event evt = booking.Event;

            string eventName = Localization.GetString("lblPayPalEventName.Text", Globals.ResolveUrl(SharedResourceFile)) ?? string.Empty;
            eventName = eventName
                .Replace("[EVENTNAME]", evt.EventName)
                .Replace("[STARTDATE]", evt.FormatDate(booking.EventStartDate))
                .Replace("[ENDDATE]", evt.FormatDate(booking.EventEndDate));
            if (string.IsNullOrWhiteSpace(eventName)) eventName = evt.EventName + " - Ticket Costs";

            List<PayPalOrderLine> lines = new List<PayPalOrderLine>
            {
                new PayPalOrderLine
                {
                    Name = eventName,
                    Sku = booking.EventId.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    Quantity = 1,
                    UnitAmount = booking.TotalCost - booking.AgrregatedCosts
                }
            };
            if (booking.AgrregatedCosts > 0)
            {
                string aggregateDescription = booking.AnswersPlainText;
                lines.Add(new PayPalOrderLine
                {
                    Name = string.IsNullOrWhiteSpace(aggregateDescription)
                        ? GetText("AdditionalOptionsLine", "Additional options") : aggregateDescription,
                    Quantity = 1,
                    UnitAmount = booking.AgrregatedCosts
                });
            }

            // return URLs back to this same booking page: GatewayExit plus the gateway params, the page's other params preserved
            string pageUrl = StripGatewayParams(HttpContext.Current.Request.Url.AbsoluteUri);
            string brand = string.IsNullOrWhiteSpace(creds.BrandName) ? (PortalSettings.Current == null ? null : PortalSettings.Current.PortalName) : creds.BrandName;
            string tail = "&Provider=PayPalCheckout&bookingId=" + booking.BookingId.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return new PayPalOrderInput
            {
                BookingId = booking.BookingId,
                CurrencyCode = currency,
                Lines = lines,
                Tax = booking.Tax,
                Discount = booking.DiscountAmount,
                GrandTotal = booking.GrandTotal,
                Payer = ToPayer(booking.BillingAddress),
                ReturnUrl = AppendQuery(pageUrl, "GatewayExit=return" + tail),
                CancelUrl = AppendQuery(pageUrl, "GatewayExit=cancel" + tail),
                Locale = creds.Locale,
                BrandName = brand,
                PreferGuestCheckout = creds.PreferGuestCheckout,
                IncludePayerEmail = creds.PrefillPayerEmail
            };
        }

        private static PayPalAddressInput ToPayer(UserAddress address)
        {
            if (address == null) return null;
            string region = null;
            string countryCode = null;
            try
            {
                countryCode = address.Country == "United Kingdom" ? "GB" : address.CountryCode;
                region = address.RegionCode;
            }
            catch (Exception ex)
            {
                CVLog.Warn("PayPal Checkout: couldn't look up the country or region code: {0}", ex.Message);
            }
            return new PayPalAddressInput
            {
                FirstName = address.FirstName,
                LastName = address.Surname,
                Email = address.EmailAddress,
                Address1 = address.Address1,
                Address2 = address.Address2,
                City = address.City,
                Region = string.IsNullOrEmpty(region) ? address.Region : region,
                PostalCode = address.PostCode,
                CountryCode = countryCode
            };
        }

        internal static string StripGatewayParams(string url)
        {
            string result = GatewayQueryParams.Replace(url ?? string.Empty, string.Empty);
            return result.TrimEnd('&', '?');
        }

        private static readonly Regex GatewayQueryParams = new Regex(
            "(?<=[?&])(GatewayExit|Provider|bookingId|PayPalId|token|PayerID)=[^&#]*&?",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        internal static string AppendQuery(string url, string query)
        {
            return url + (url.IndexOf('?') >= 0 ? "&" : "?") + query;
        }

        private static string FindLink(JObject body, string rel)
        {
            JArray links = body["links"] as JArray;
            if (links == null) return null;
            JToken link = links.FirstOrDefault(l => string.Equals((string)l["rel"], rel, StringComparison.OrdinalIgnoreCase));
            return link == null ? null : (string)link["href"];
        }
        #endregion

        #region Meet the customer on the return URL: confirm the order and capture it

        /// <summary>
        /// Return from PayPal. Checks the PayPal order id on the URL against the order stored on the booking, then captures the order and reports
        /// whether the booking is paid, pending, should be retried on PayPal, or failed.
        /// </summary>
        public PayPalReturnResult HandleReturn(int bookingId, int tabModuleId, string token, out string redirectUrl, out string failMessage, out PayPalFailureKind failureKind)
        {
            redirectUrl = null;
            failMessage = null;
            failureKind = PayPalFailureKind.Failed;
            EventBooking booking = bookingId > 0 ? EventBooking.GetUserBooking(bookingId) : null;
            if (booking == null || booking.TabModuleId != tabModuleId)
            {
                CVLog.Warn("PayPal Checkout return for unknown booking {0}", bookingId);
                failMessage = GetText("ReturnInvalid", "We couldn't match your PayPal payment to a booking.");
                failureKind = PayPalFailureKind.Unconfirmed; // can't look the booking up, so there's nowhere to retry from
                return PayPalReturnResult.Failed;
            }
            Log(bookingId, "customer returned from PayPal");

            // The ?token= parameter carries the PayPal order id. It must match the order created for this booking; anything else is rejected.
            string expectedOrderId = EventBooking.GetAttribute(bookingId, AttrPayPalOrderId);
            if (string.IsNullOrEmpty(token) || !string.Equals(token, expectedOrderId, StringComparison.OrdinalIgnoreCase))
            {
                Log(bookingId, string.Format("PayPal return token '{0}' doesn't match the PayPal order id '{1}'; rejected", token, expectedOrderId));
                failMessage = GetText("ReturnInvalid", "We couldn't match your PayPal payment to a booking.");
                failureKind = PayPalFailureKind.Unconfirmed;
                return PayPalReturnResult.Failed;
            }
            token = expectedOrderId;

            if (booking.PaymentStatusName == PaymentStatus.Paid)
            {
                Log(bookingId, "PayPal return: booking already paid");
                return PayPalReturnResult.Paid;
            }
            if (_settings.PayPalCheckoutSettings == null || !_settings.PayPalCheckoutSettings.IsValid())
            {
                Log(bookingId, "PayPal return, but PayPal Checkout isn't configured");
                failMessage = GetText("GatewayNotConfigured", "PayPal is not available at the moment.");
                return PayPalReturnResult.Failed;
            }

            IPayPalApi api = CreateApi(_settings.PayPalCheckoutSettings);
            PayPalCaptureOutcome capture = PayPalWebhookProcessor.Capture(api, token);
            if (capture.Status == PayPalCaptureStatus.Unknown)
            {
                // Unknown is not decline or Pending: the capture may have settled while we saw nothing, so look at the order itself
                // and take its capture state if it can be read.
                Log(bookingId, "PayPal capture result unknown, checking the order: " + capture.Error);
                PayPalApiResponse order = api.GetOrder(token);
                if (order.IsSuccess) capture = PayPalCaptureOutcome.FromOrder(order.Body);
            }
            switch (capture.Status)
            {
                case PayPalCaptureStatus.Completed:
                    PayPalWebhookProcessor.ApplyCaptureOutcome(this, bookingId, capture, "return");
                    return PayPalReturnResult.Paid;
                case PayPalCaptureStatus.Pending:
                    PayPalWebhookProcessor.ApplyCaptureOutcome(this, bookingId, capture, "return");
                    return PayPalReturnResult.Pending;
                case PayPalCaptureStatus.InstrumentDeclined:
                    // The buyer's payment source declined, but PayPal keeps the order open for a retry: send them back to the same approval
                    // page rather than failing the order. The booking stays unpaid.
                    redirectUrl = EventBooking.GetAttribute(bookingId, AttrApproveUrl);
                    Log(bookingId, "PayPal INSTRUMENT_DECLINED; sending the customer back to PayPal. " + capture.Error);
                    if (!string.IsNullOrEmpty(redirectUrl)) return PayPalReturnResult.RetryOnPayPal;
                    failMessage = GetText("PaymentDeclined", "PayPal declined the payment.");
                    failureKind = PayPalFailureKind.Declined;
                    return PayPalReturnResult.Failed;
                case PayPalCaptureStatus.Declined:
                    PayPalWebhookProcessor.ApplyCaptureOutcome(this, bookingId, capture, "return");
                    failMessage = GetText("PaymentDeclined", "PayPal declined the payment.");
                    failureKind = PayPalFailureKind.Declined;
                    return PayPalReturnResult.Failed;
                case PayPalCaptureStatus.Unknown:
                    Log(bookingId, "PayPal capture result still unknown after return: " + capture.Error);
                    failMessage = GetText("PaymentNotConfirmed", "We couldn't confirm your PayPal payment yet. If it goes through we'll email you a confirmation.");
                    failureKind = PayPalFailureKind.Unconfirmed; // don't conflate with declined
                    return PayPalReturnResult.Failed;
                default:
                    Log(bookingId, "PayPal capture failed: " + capture.Error);
                    failMessage = GetText("PaymentFailed", "Your PayPal payment could not be completed.");
                    failureKind = PayPalFailureKind.Failed;
                    return PayPalReturnResult.Failed;
            }
        }
        #endregion

        #region Logging, admin notices, plumbing

        public void Log(int bookingId, string message)
        {
            try
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, message);
            }
            catch (Exception)
            {
                // the audit row couldn't be stored: keep the message in the debug log instead
                CVLog.Debug("Booking {0}: {1}", bookingId, message);
            }
        }

        /// <summary>
        /// Email the event's admin addresses (distinct ones only, sent from the module's admin address) about a PayPal event on a booking
        /// that needs attention.
        /// </summary>
        public void NotifyAdmin(int bookingId, string paypalReference, string eventName, string detail)
        {
            try
            {
                EventBooking booking = EventBooking.GetUserBooking(bookingId);
                if (booking == null || string.IsNullOrEmpty(_settings.AdminEmailAddress))
                {
                    CVLog.Warn("PayPal Checkout: can't email the admin about booking {0} ({1}): no booking or no admin email address", bookingId, eventName);
                    return;
                }
                Event evt = booking.Event;
                string subject = string.Format(GetText("AdminEmailSubject", "PayPal Checkout: {0} for booking {1}"), eventName, bookingId);
                string body = string.Format(GetText("AdminEmailBody", "Booking ID: {0}\r\nEvent: {1}\r\nCustomer: {2}\r\nPayPal reference: {3}\r\nPayPal event: {4}\r\n\r\n{5}"),
                    bookingId, evt == null ? string.Empty : evt.EventName, SafeCustomerName(booking),
                    paypalReference ?? string.Empty, eventName, detail);
                using (SmtpClient mailer = EventSettings.GetPortalSMTPServer())
                {
                    foreach (string to in _settings.AdminEmailAddresses(evt).Distinct(StringComparer.OrdinalIgnoreCase))
                    {
                        using (MailMessage mail = new MailMessage(_settings.AdminEmailAddress, to, subject, body))
                        {
                            mail.IsBodyHtml = false;
                            mailer.Send(mail);
                        }
                    }
                }
                Log(bookingId, "admin emailed about PayPal " + eventName);
            }
            catch (Exception ex)
            {
                CVLog.Error(ex);
                Log(bookingId, string.Format("PayPal Checkout: emailing the admin about {0} failed: {1}", eventName, ex.Message));
            }
        }

        private static string SafeCustomerName(EventBooking booking)
        {
            try
            {
                return booking.CustomerNameWithoutTitle;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        internal static IPayPalApi CreateApi(PayPalCheckoutSettings settings)
        {
            return new PayPalRestClient(settings, null);
        }

        internal static string GetText(string key, string fallback)
        {
            string text = null;
            try { text = Localization.GetString(key + ".Text", ResourceFile); }
            catch (Exception) { /* design-time / missing resources */ }
            return string.IsNullOrEmpty(text) ? fallback : text;
        }
        #endregion
    }
}
