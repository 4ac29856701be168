using System;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    public enum PayPalCaptureStatus
    {
        Completed,
        Pending,
        Declined,
        /// <summary>The buyer's payment source was refused; PayPal keeps the order open for another try.</summary>
        InstrumentDeclined,
        /// <summary>PayPal refused the capture for another reason.</summary>
        Failed,
        /// <summary>No answer that says what happened (PayPal unreachable, 5xx, or an order without a capture).</summary>
        Unknown
    }

    public enum PayPalReturnResult
    {
        Paid,
        Pending,
        RetryOnPayPal,
        Failed
    }

    public enum PayPalFailureKind
    {
        Failed,
        Declined,
        Unconfirmed
    }

    public enum PayPalWebhookResult
    {
        Processed,
        Rejected,
        RetryLater
    }

    /// <summary>What the PayPal code needs to know of a booking.</summary>
    public class PayPalBookingState
    {
        public int BookingId { get; set; }
        public int TabModuleId { get; set; }
        public bool IsPaid { get; set; }
        public decimal GrandTotal { get; set; }
        public string CurrencyCode { get; set; }
        public string PayPalOrderId { get; set; }
    }

    /// <summary>Every read and change of a booking that the PayPal code makes.</summary>
    public interface IPayPalBookingActions
    {
        PayPalBookingState GetBookingState(int bookingId);
        bool MarkBookingPaid(int bookingId, PayPalCaptureOutcome capture);
        void MarkBookingPending(int bookingId, PayPalCaptureOutcome capture);
        void MarkBookingRefunded(int bookingId, string detail);
        void MarkBookingReversed(int bookingId, string detail);
        void Log(int bookingId, string message);
        void NotifyAdmin(int bookingId, string paypalReference, string eventName, string detail);
    }

    /// <summary>The state of a capture, read from an order, a capture resource or a failed API answer.</summary>
    public class PayPalCaptureOutcome
    {
        public PayPalCaptureStatus Status { get; set; }
        public string CaptureId { get; set; }
        public string PayPalOrderId { get; set; }
        public string CustomId { get; set; }
        public decimal? Amount { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>PayPal's own status text of the capture (COMPLETED, PENDING, DECLINED, REFUNDED, ...).</summary>
        public string RawStatus { get; set; }
        public string Reason { get; set; }
        public string Error { get; set; }
        public string DebugId { get; set; }

        /// <summary>An order (the answer to a capture or a get): its first purchase unit's first capture.</summary>
        public static PayPalCaptureOutcome FromOrder(JObject order)
        {
            JObject capture = order.SelectToken("purchase_units[0].payments.captures[0]") as JObject;
            PayPalCaptureOutcome outcome = capture == null ? new PayPalCaptureOutcome() : FromCapture(capture);
            outcome.PayPalOrderId = (string)order["id"];
            outcome.CustomId = outcome.CustomId ?? (string)order.SelectToken("purchase_units[0].custom_id");
            if (capture == null)
            {
                outcome.Status = PayPalCaptureStatus.Unknown;
                outcome.RawStatus = (string)order["status"];
                outcome.Error = "the order " + outcome.PayPalOrderId + " (" + outcome.RawStatus + ") has no capture";
            }
            return outcome;
        }

        public static PayPalCaptureOutcome FromCapture(JObject capture)
        {
            var outcome = new PayPalCaptureOutcome
            {
                CaptureId = (string)capture["id"],
                RawStatus = (string)capture["status"],
                CustomId = (string)capture["custom_id"],
                PayPalOrderId = (string)capture.SelectToken("supplementary_data.related_ids.order_id"),
                CurrencyCode = (string)capture.SelectToken("amount.currency_code"),
                Reason = (string)capture.SelectToken("status_details.reason")
            };
            decimal amount;
            if (decimal.TryParse((string)capture.SelectToken("amount.value"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
                outcome.Amount = amount;
            switch ((outcome.RawStatus ?? string.Empty).ToUpperInvariant())
            {
                case "COMPLETED":
                    outcome.Status = PayPalCaptureStatus.Completed;
                    break;
                case "PENDING":
                    outcome.Status = PayPalCaptureStatus.Pending;
                    break;
                case "DECLINED":
                    outcome.Status = PayPalCaptureStatus.Declined;
                    break;
                case "FAILED":
                    outcome.Status = PayPalCaptureStatus.Failed;
                    break;
                default:
                    outcome.Status = PayPalCaptureStatus.Unknown;
                    break;
            }
            if (outcome.Status != PayPalCaptureStatus.Completed)
                outcome.Error = string.Format("capture {0} {1}{2}", outcome.CaptureId, outcome.RawStatus,
                    string.IsNullOrEmpty(outcome.Reason) ? "" : ", reason " + outcome.Reason);
            return outcome;
        }

        /// <summary>
        /// A refused call: 422 INSTRUMENT_DECLINED is a declined payment source, no answer or a 5xx leaves the outcome
        /// unknown, any other refusal is a failure.
        /// </summary>
        public static PayPalCaptureOutcome FromFailedResponse(PayPalApiResponse response)
        {
            PayPalCaptureStatus status;
            if (response.StatusCode == 0 || response.StatusCode >= 500) status = PayPalCaptureStatus.Unknown;
            else if (response.StatusCode == 422 && response.HasIssue("INSTRUMENT_DECLINED")) status = PayPalCaptureStatus.InstrumentDeclined;
            else status = PayPalCaptureStatus.Failed;
            return new PayPalCaptureOutcome { Status = status, Error = response.Describe(), DebugId = response.DebugId };
        }
    }
}
