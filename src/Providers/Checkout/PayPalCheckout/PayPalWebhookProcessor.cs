/*
 * Checks each PayPal notification, then changes the booking it names. Process rejects it when no
 * webhook id is set or the signature fails, and asks for a retry when PayPal can't be reached. It
 * then parses the JSON and sends the resource to one handler per event type. Each handler finds
 * the booking through TryFindBooking and changes it only through IPayPalBookingActions. Capture
 * and ApplyCaptureOutcome are public and static, so they work without a processor instance. After
 * Process returns, EventType, EventId and BookingId tell the caller what the call dealt with.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    /// <summary>
    /// Handles the PayPal webhooks for Event Planner bookings (PayPal Orders v2): verifies the
    /// signature with PayPal, then acts on the event type.
    /// </summary>
    public class PayPalWebhookProcessor
    {
        // Webhook event types (v2)
        public const string EventOrderApproved = "CHECKOUT.ORDER.APPROVED";
        public const string EventCaptureCompleted = "PAYMENT.CAPTURE.COMPLETED";
        public const string EventCapturePending = "PAYMENT.CAPTURE.PENDING";
        public const string EventCaptureDenied = "PAYMENT.CAPTURE.DENIED";
        public const string EventCaptureRefunded = "PAYMENT.CAPTURE.REFUNDED";
        public const string EventCaptureReversed = "PAYMENT.CAPTURE.REVERSED";

        /// <summary>Full event-type list this module handles on its webhook.</summary>
        public static readonly string[] SubscribedEvents =
        {
            EventOrderApproved,
            EventCaptureCompleted,
            EventCapturePending,
            EventCaptureDenied,
            EventCaptureRefunded,
            EventCaptureReversed
        };

        /// <summary>
        /// Used to verify signatures, capture orders and read orders and captures back.
        /// </summary>
        private readonly IPayPalApi _api;
        /// <summary>
        /// Every booking read, status change, audit line and admin notification goes through this.
        /// </summary>
        private readonly IPayPalBookingActions _bookings;
        private readonly Action<string> _log;
        /// <summary>
        /// PayPal's signature check needs this id; when it is empty, Process rejects every
        /// notification.
        /// </summary>
        private readonly string _webhookId;
        /// <summary>
        /// A booking whose TabModuleId differs from this value is never touched.
        /// </summary>
        private readonly int _tabModuleId;

        public PayPalWebhookProcessor(IPayPalApi api, IPayPalBookingActions bookings, string webhookId,
            int tabModuleId, Action<string> log = null)
        {
            _api = api;
            _bookings = bookings;
            _webhookId = webhookId;
            _tabModuleId = tabModuleId;
            // A null log becomes a do-nothing delegate, so _log can always be called without a
            // null check.
            _log = log ?? delegate { };
            // Stays -1 until TryFindBooking succeeds; the listener writes its audit line only when
            // this is above zero.
            BookingId = -1;
        }

        /// <summary>The event type and event id of the last Process() call.</summary>
        public string EventType { get; private set; }
        /// <summary>
        /// Both stay null when Process returns before the body is parsed, because of a missing
        /// webhook id, a failed check or invalid JSON.
        /// </summary>
        public string EventId { get; private set; }

        /// <summary>The booking the last processed event dealt with, or -1.</summary>
        public int BookingId { get; private set; }

        /// <summary>
        /// The PayPal-Request-Id a capture uses. <b>Must be the same for every attempt at one order</b> –
        /// PayPal returns the original outcome for a repeated request-id, which is what makes the
        /// browser's return, the webhook and any retry collapse into a single capture.
        /// </summary>
        public static string CaptureRequestId(string paypalOrderId)
        {
            // The id depends only on the order id, so "ABC123" always gives "ev-capture-ABC123",
            // however many times a capture is tried.
            return "ev-capture-" + paypalOrderId;
        }

        /// <summary>
        /// Handles one notification: the raw body plus its signature headers.
        ///
        /// A notification we can't fully act on is still answered with "done", so PayPal stops
        /// retrying. The exceptions are a notification that can't be verified or parsed (Rejected)
        /// and one whose signature couldn't be checked (RetryLater).
        /// </summary>
        public PayPalWebhookResult Process(string rawBody, IDictionary<string, string> headers)
        {
            // A missing webhook id makes verification impossible, so nothing is processed.
            if (string.IsNullOrEmpty(_webhookId))
            {
                _log("PayPal webhook received but no WebhookId is configured, so it can't be verified. Rejected.");
                return PayPalWebhookResult.Rejected;
            }

            PayPalApiResponse verification;
            // The out response can be null; both branches below allow for that.
            if (!_api.VerifyWebhookSignature(_webhookId, rawBody, headers, out verification))
            {
                // 0 = PayPal itself couldn't be reached – retry later, the notification may be genuine.
                if (verification != null && (verification.StatusCode == 0 || verification.StatusCode >= 500))
                {
                    // Status 0 or 5xx means PayPal couldn't give an answer. For example, 503 gives
                    // RetryLater, while 400 falls through to Rejected.
                    _log("PayPal webhook signature couldn't be checked, PayPal will retry. " + verification.Describe());
                    return PayPalWebhookResult.RetryLater;
                }
                // Every other failure is rejected, including a 4xx answer or a null response.
                _log("PayPal webhook signature verification failed. Rejected. " + (verification == null ? "" : verification.Describe()));
                return PayPalWebhookResult.Rejected;
            }

            JObject payload;
            try
            {
                // The body is parsed only after the signature passes, so unverified content never
                // reaches a handler.
                payload = JObject.Parse(rawBody);
            }
            catch (JsonException)
            {
                _log("PayPal webhook body isn't valid JSON. Rejected.");
                return PayPalWebhookResult.Rejected;
            }

            // A missing token casts to null. A null event type then reaches the default case and
            // is ignored.
            var eventType = (string)payload["event_type"];
            var eventId = (string)payload["id"];
            var resource = payload["resource"] as JObject;
            // These are recorded before dispatch, so they are set even for events that are
            // ignored.
            EventType = eventType;
            EventId = eventId;
            _log($"PayPal webhook {eventType} ({eventId}) verified");

            // Without a resource object there is nothing to act on. It is still answered Processed
            // so PayPal stops sending it.
            if (resource == null)
            {
                return PayPalWebhookResult.Processed;
            }

            switch (eventType)
            {
                case EventOrderApproved:
                    return HandleOrderApproved(resource);
                case EventCaptureCompleted:
                case EventCapturePending:
                case EventCaptureDenied:
                    return HandleCaptureEvent(eventType, resource);
                case EventCaptureRefunded:
                case EventCaptureReversed:
                    return HandleRefundEvent(eventType, resource);
                default:
                    // Event types this class doesn't handle are acknowledged, not rejected.
                    _log("PayPal webhook event " + eventType + " ignored");
                    return PayPalWebhookResult.Processed;
            }
        }

        // ------------------------------------------------------------------ event handlers

        private PayPalWebhookResult HandleOrderApproved(JObject order)
        {
            // Here the resource is an order; the booking reference sits in the custom_id of its
            // first purchase unit.
            var paypalOrderId = (string)order["id"];
            var customId = (string)order.SelectToken("purchase_units[0].custom_id");

            int bookingId;
            PayPalBookingState state;
            // TryFindBooking has already logged why no booking was found.
            if (!TryFindBooking(customId, paypalOrderId, out bookingId, out state))
            {
                // Someone else's order, or "their" booking was long since deleted – either way, nothing
                // to do, and the notification is answered so PayPal doesn't keep retrying.
                return PayPalWebhookResult.Processed;
            }

            // A paid booking needs no capture, so the order is left alone.
            if (state.IsPaid)
            {
                _bookings.Log(bookingId, "PayPal CHECKOUT.ORDER.APPROVED webhook: booking already paid, nothing to do");
                return PayPalWebhookResult.Processed;
            }

            // A booking with no stored order id passes this check and the approved order is
            // captured. The comparison is ordinal, so ids that differ only in case count as
            // different orders.
            if (!string.IsNullOrEmpty(state.PayPalOrderId) && !string.Equals(state.PayPalOrderId, paypalOrderId, StringComparison.Ordinal))
            {
                // The booking has since been re-checked-out with a different PayPal order. Capturing
                // this stale one would create a second PayPal transaction the booking doesn't know
                // about – leave it alone and let the current order's own webhook land.
                _bookings.Log(bookingId, $"PayPal CHECKOUT.ORDER.APPROVED webhook for PayPal order {paypalOrderId}, but the booking is now linked to {state.PayPalOrderId}. Not captured.");
                return PayPalWebhookResult.Processed;
            }

            _bookings.Log(bookingId, "PayPal CHECKOUT.ORDER.APPROVED webhook: capturing (backstop for a customer who didn't return)");

            // If the customer's return has already captured this order, the shared request id or
            // the ORDER_ALREADY_CAPTURED path gives back that same capture, not a second one.
            var outcome = Capture(_api, paypalOrderId);
            // Unknown means the capture couldn't be settled. RetryLater makes PayPal resend the
            // event, and the retry uses the same request id.
            if (outcome.Status == PayPalCaptureStatus.Unknown)
            {
                _bookings.Log(bookingId, "PayPal capture from webhook failed, PayPal will retry the webhook. " + outcome.Error);
                return PayPalWebhookResult.RetryLater;
            }

            ApplyCaptureOutcome(_bookings, bookingId, outcome, "webhook CHECKOUT.ORDER.APPROVED");
            return PayPalWebhookResult.Processed;
        }

        private PayPalWebhookResult HandleCaptureEvent(string eventType, JObject captureResource)
        {
            // Here the resource is a capture; FromCapture reads its ids, custom_id and amount.
            var outcome = PayPalCaptureOutcome.FromCapture(captureResource);

            int bookingId;
            PayPalBookingState state;
            // The reference is only used in log text; it is the order id when known, otherwise the
            // capture id.
            if (!TryFindBooking(outcome.CustomId, outcome.PayPalOrderId ?? outcome.CaptureId, out bookingId, out state))
            {
                return PayPalWebhookResult.Processed;
            }

            // The status comes from the event type, not from the resource, so a COMPLETED event
            // always counts as Completed.
            switch (eventType)
            {
                case EventCaptureCompleted:
                    outcome.Status = PayPalCaptureStatus.Completed;
                    break;
                case EventCapturePending:
                    outcome.Status = PayPalCaptureStatus.Pending;
                    break;
                case EventCaptureDenied:
                    outcome.Status = PayPalCaptureStatus.Declined;
                    break;
            }

            ApplyCaptureOutcome(_bookings, bookingId, outcome, "webhook " + eventType);
            return PayPalWebhookResult.Processed;
        }

        private PayPalWebhookResult HandleRefundEvent(string eventType, JObject resource)
        {
            // A refund resource may have no custom_id; in that case it is taken from the refunded
            // capture below.
            var customId = (string)resource["custom_id"];
            var captureId = FindCaptureId(resource);

            PayPalCaptureOutcome refundTarget = null;
            if (!string.IsNullOrEmpty(captureId))
            {
                // The refunded capture is fetched because its current status decides between a
                // full and a partial refund.
                var captureResponse = _api.GetCapture(captureId);
                if (captureResponse.IsSuccess)
                {
                    refundTarget = PayPalCaptureOutcome.FromCapture(captureResponse.Body);
                    if (string.IsNullOrEmpty(customId)) customId = refundTarget.CustomId;
                }
                else if (string.IsNullOrEmpty(customId) && (captureResponse.StatusCode == 0 || captureResponse.StatusCode >= 500))
                {
                    // A retry is asked for only when the booking can't be identified otherwise. If
                    // custom_id is known, a failed lookup leaves refundTarget null and the refund
                    // is handled as partial.
                    _log($"PayPal {eventType}: couldn't look up capture {captureId}, PayPal will retry. " + captureResponse.Describe());
                    return PayPalWebhookResult.RetryLater;
                }
            }

            int bookingId;
            PayPalBookingState state;
            // When no capture id was found, the refund or reversal resource's own id is used as
            // the reference.
            if (!TryFindBooking(customId, captureId ?? (string)resource["id"], out bookingId, out state))
            {
                return PayPalWebhookResult.Processed;
            }

            // This is the amount of this refund or reversal, not of the capture, for example
            // "20.00 EUR".
            var amount = FormatAmount(resource);
            var reference = captureId ?? (string)resource["id"];

            if (eventType == EventCaptureReversed)
            {
                // A chargeback / unauthorised transfer – distinct from an ordinary refund; the
                // booking is marked separately rather than being shown as (voluntarily) refunded.
                var reason = (string)resource.SelectToken("status_details.reason") ?? "not given";
                // A reversal sets its own booking status and always notifies the admin, whatever
                // the capture's status.
                _bookings.MarkBookingReversed(bookingId, $"PayPal payment {reference} reversed ({amount}), reason {reason}");
                _bookings.NotifyAdmin(bookingId, reference, eventType,
                    $"The PayPal payment was reversed ({amount}). Reason: {reason}. The booking has been set to Reversed.");
                return PayPalWebhookResult.Processed;
            }

            // A refund: full refund if the capture is now REFUNDED, otherwise a partial refund that
            // the admin needs to reconcile by hand.
            var fullyRefunded = refundTarget != null && string.Equals(refundTarget.RawStatus, "REFUNDED", StringComparison.OrdinalIgnoreCase);
            // For example, a 50.00 capture with a 20.00 refund is not REFUNDED, so the partial
            // path runs. A later 30.00 refund leaves the capture REFUNDED and marks the booking
            // refunded.
            if (fullyRefunded)
            {
                _bookings.MarkBookingRefunded(bookingId, $"PayPal capture {reference} fully refunded ({amount})");
            }
            else
            {
                // A partial refund leaves the booking status as it is; the admin is told to
                // reconcile it.
                _bookings.Log(bookingId, $"PayPal partial refund of {amount} on capture {reference}");
                _bookings.NotifyAdmin(bookingId, reference, eventType,
                    $"A partial refund of {amount} was made in PayPal. The booking status hasn't been changed.");
            }
            return PayPalWebhookResult.Processed;
        }

        // ------------------------------------------------------------------ shared capture logic

        /// <summary>
        /// Captures an order, treating ORDER_ALREADY_CAPTURED as "fine, read it back" rather than a
        /// failure (the browser return, the webhook and a retry can all race to do this).
        /// </summary>
        public static PayPalCaptureOutcome Capture(IPayPalApi api, string paypalOrderId)
        {
            // The fixed request id makes repeated calls for one order give PayPal's first result,
            // not a new capture.
            var response = api.CaptureOrder(paypalOrderId, CaptureRequestId(paypalOrderId));

            if (response.IsSuccess)
            {
                // The success body is the whole order; DebugId is kept on the outcome for tracing
                // the call.
                var outcome = PayPalCaptureOutcome.FromOrder(response.Body);
                outcome.DebugId = response.DebugId;
                return outcome;
            }

            // Another path captured the order first, so the order is read back and its state is
            // returned.
            if (response.HasIssue("ORDER_ALREADY_CAPTURED"))
            {
                var current = api.GetOrder(paypalOrderId);
                return current.IsSuccess ? PayPalCaptureOutcome.FromOrder(current.Body) : PayPalCaptureOutcome.FromFailedResponse(current);
            }

            var failed = PayPalCaptureOutcome.FromFailedResponse(response);
            // The order id is set so the reference in ApplyCaptureOutcome and the log have a
            // value.
            failed.PayPalOrderId = paypalOrderId;
            return failed;
        }

        /// <summary>
        /// Writes a capture outcome against a booking, so the same event always produces the same
        /// booking change.
        /// </summary>
        public static void ApplyCaptureOutcome(IPayPalBookingActions bookings, int bookingId,
            PayPalCaptureOutcome outcome, string source)
        {
            // The reference passed to admin notifications is the capture id if present, otherwise
            // the order id.
            var reference = outcome.CaptureId ?? outcome.PayPalOrderId;

            switch (outcome.Status)
            {
                case PayPalCaptureStatus.Completed:
                    // The amount is checked before the booking is marked. CheckAmount does nothing
                    // when the state is null.
                    var state = bookings.GetBookingState(bookingId);
                    CheckAmount(bookings, state, outcome, source);
                    // MarkBookingPaid returns false for a booking that was already paid, so the
                    // log line tells the two cases apart.
                    var marked = bookings.MarkBookingPaid(bookingId, outcome);
                    bookings.Log(bookingId, marked
                        ? $"PayPal capture {outcome.CaptureId} COMPLETED ({source}); booking marked paid"
                        : $"PayPal capture {outcome.CaptureId} COMPLETED ({source}); booking was already paid");
                    break;

                case PayPalCaptureStatus.Pending:
                    // Don't overrule a booking that has already been marked paid (a later, stale event).
                    var current = bookings.GetBookingState(bookingId);
                    // A PENDING event that arrives after COMPLETED must not move a paid booking
                    // back to pending.
                    if (current != null && current.IsPaid)
                    {
                        bookings.Log(bookingId, $"PayPal capture {outcome.CaptureId} PENDING ({source}) ignored, the booking is already paid");
                        break;
                    }
                    bookings.MarkBookingPending(bookingId, outcome);
                    break;

                case PayPalCaptureStatus.Declined:
                    // A decline changes no booking status; it is only logged and sent to the
                    // admin.
                    bookings.Log(bookingId, $"PayPal capture {outcome.CaptureId} DECLINED ({source})");
                    bookings.NotifyAdmin(bookingId, reference, EventCaptureDenied,
                        "PayPal declined the payment for this booking. The booking has not been marked paid.");
                    break;

                default:
                    // Unknown and any other status are only logged, with the error text the
                    // outcome carries.
                    bookings.Log(bookingId, $"PayPal capture not completed ({source}): {outcome.Error}");
                    break;
            }
        }

        /// <summary>
        /// Flags a captured amount or currency that doesn't match the booking total, so the admin can
        /// see it. Informative only, not blocking.
        /// </summary>
        private static void CheckAmount(IPayPalBookingActions bookings, PayPalBookingState state,
            PayPalCaptureOutcome outcome, string source)
        {
            // With no booking state or no captured amount there is nothing to compare.
            if (state == null || outcome.Amount == null) return;

            // If the capture has no currency, the booking's currency is used to round the expected
            // total.
            var currency = string.IsNullOrEmpty(outcome.CurrencyCode) ? state.CurrencyCode : outcome.CurrencyCode;
            // The expected total is the booking's GrandTotal passed through
            // PayPalOrderBuilder.RoundMoney for that currency.
            var expected = PayPalOrderBuilder.RoundMoney(state.GrandTotal, currency ?? "");
            // A currency counts as different only when both sides have one and they differ,
            // ignoring case.
            var differs = !string.IsNullOrEmpty(outcome.CurrencyCode)
                && !string.IsNullOrEmpty(state.CurrencyCode)
                && !string.Equals(outcome.CurrencyCode, state.CurrencyCode, StringComparison.OrdinalIgnoreCase);

            // The decimal comparison is exact. For example, 45.00 captured against an expected
            // 50.00 EUR goes on to notify, and so does 50.00 USD against an EUR booking.
            if (outcome.Amount.Value == expected && !differs) return;

            // Invariant culture keeps "." as the decimal separator in the message, whatever the
            // server culture.
            var message = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "PayPal captured {0} {1} but the booking total is {2} {3} ({4}). Please check the booking.",
                outcome.Amount.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                outcome.CurrencyCode,
                expected.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                state.CurrencyCode, source);
            bookings.Log(state.BookingId, message);
            // The notification uses "AMOUNT_MISMATCH" as its event type; the booking is still
            // marked paid afterwards.
            bookings.NotifyAdmin(state.BookingId, outcome.CaptureId, "AMOUNT_MISMATCH", message);
        }

        // ------------------------------------------------------------------ helpers

        /// <summary>Parses the custom_id and looks the booking up, rejecting anything that doesn't belong to this tab module.</summary>
        private bool TryFindBooking(string customId, string paypalReference, out int bookingId, out PayPalBookingState state)
        {
            // The out state is null on every failure path.
            state = null;
            // An order without a custom_id that PayPalCustomId accepts didn't come from this
            // module.
            if (!PayPalCustomId.TryParse(customId, out bookingId))
            {
                _log($"PayPal webhook for {paypalReference} has no Event Planner custom_id ('{customId}'); not one of our bookings. Ignored.");
                return false;
            }

            state = _bookings.GetBookingState(bookingId);
            if (state == null)
            {
                _log($"PayPal webhook for {paypalReference} refers to booking {bookingId}, which doesn't exist. Ignored.");
                return false;
            }

            // A notification sent to one module's URL can never change a booking of another
            // module.
            if (state.TabModuleId != _tabModuleId)
            {
                _log($"PayPal webhook for {paypalReference} refers to booking {bookingId}, which belongs to module {state.TabModuleId}, not {_tabModuleId}. Ignored.");
                return false;
            }

            // BookingId is set only here, after all three checks pass.
            BookingId = bookingId;
            return true;
        }

        /// <summary>
        /// Finds the PayPal capture id a refund/reversal event is about: taken from
        /// <c>resource.links[rel="up"].href</c> (<c>…/captures/{captureId}</c>), or the resource's own
        /// id when the resource is itself a capture object.
        /// </summary>
        private static string FindCaptureId(JObject resource)
        {
            // 1. resource.links[rel="up"].href → …/captures/{captureId}
            if (resource["links"] is JArray links)
            {
                foreach (var link in links)
                {
                    // Only the link with rel "up" points to the parent capture of a refund or
                    // reversal.
                    if (!string.Equals((string)link["rel"], "up", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    var href = (string)link["href"];
                    // A missing href gives -1, so that link is skipped.
                    var marker = href?.IndexOf("/captures/", StringComparison.OrdinalIgnoreCase) ?? -1;
                    // For example, ".../captures/ABC123/refund?x=1" gives "ABC123": the text after
                    // the marker is cut at the first '/' or '?'.
                    if (marker >= 0)
                    {
                        // What's between …/captures/ and the end (or any query string) is the capture id.
                        return href.Substring(marker + "/captures/".Length).Split('/', '?')[0];
                    }
                }
            }

            // 2. Last resort: this resource is evidently already a capture object (it has amount,
            //    final_capture and supplementary_data), so its own id is what's wanted.
            if (resource["supplementary_data"] != null && resource["amount"] != null && resource["final_capture"] != null)
            {
                // A resource with all three capture fields is taken to be the capture itself.
                return (string)resource["id"];
            }

            // With null, the refund handler skips the capture lookup and uses the resource's own
            // id as the reference.
            return null;
        }

        private static string FormatAmount(JObject resource)
        {
            // Missing tokens give null, and a missing value turns into the text "unknown amount".
            var value = (string)resource.SelectToken("amount.value");
            var currency = (string)resource.SelectToken("amount.currency_code");
            // For example, "10.00" and "EUR" give "10.00 EUR"; a missing currency leaves a
            // trailing space.
            return string.IsNullOrEmpty(value) ? "unknown amount" : value + " " + currency;
        }
    }
}
