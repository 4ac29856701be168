/*
 * Builds PayPal order JSON from a fixed booking with PayPalOrderBuilder and reads the fields
 * PayPal receives. It also maps failed capture responses to a PayPalCaptureStatus. With its second
 * argument true, Build leaves out the item lines and the payer name but keeps the return URL.
 */
using EventPlannerModule.Providers.Checkout.PayPalCheckout;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // The PayPal Checkout order PayPal is asked for, and how a refused capture is read: the return page retries on PayPal
    // only for a declined payment source, and takes an unanswered capture as not yet known rather than failed.
    public class PayPalCheckoutRulesTests
    {
        /// <summary>
        /// Two lines of 8 and 4 make an item total of 12. With tax of 1.25, only a discount of 2
        /// brings that to the grand total of 11.25.
        /// </summary>
        private static PayPalOrderInput Order(decimal discount)
        {
            var input = new PayPalOrderInput { BookingId = 7, Attempt = 2, CurrencyCode = "USD", Tax = 1.25m, Discount = discount, GrandTotal = 11.25m,
                ReturnUrl = "http://shop/return", CancelUrl = "http://shop/cancel", Payer = new PayPalAddressInput { FirstName = "Ada", CountryCode = "US" } };
            input.Lines.Add(new PayPalOrderLine { Name = "Fair", Quantity = 1, UnitAmount = 8m });
            input.Lines.Add(new PayPalOrderLine { Name = "Options", Quantity = 1, UnitAmount = 4m });
            return input;
        }

        [Fact]
        public void ItemLinesAreSentOnlyWhenTheyAddUpToTheTotal()
        {
            var full = JObject.Parse(PayPalOrderBuilder.Build(Order(2m), false).Json);
            Assert.Equal("11.25", (string)full.SelectToken("purchase_units[0].amount.value"));
            Assert.Equal("12.00", (string)full.SelectToken("purchase_units[0].amount.breakdown.item_total.value"));
            Assert.Equal(2, ((JArray)full.SelectToken("purchase_units[0].items")).Count);
            // custom_id carries booking id 7 after the EP| mark.
            Assert.Equal("EP|7", (string)full.SelectToken("purchase_units[0].custom_id"));

            // With no discount the parts come to 13.25 against 11.25, so the builder drops the
            // breakdown, reports that it did, and sends no item lines.
            var unreconciled = PayPalOrderBuilder.Build(Order(0m), false);
            Assert.True(unreconciled.BreakdownDropped);
            Assert.Null(JObject.Parse(unreconciled.Json).SelectToken("purchase_units[0].items"));

            var minimal = JObject.Parse(PayPalOrderBuilder.Build(Order(2m), true).Json);
            Assert.Null(minimal.SelectToken("purchase_units[0].items"));
            Assert.Null(minimal.SelectToken("payment_source.paypal.name"));
            Assert.Equal("http://shop/return", (string)minimal.SelectToken("payment_source.paypal.experience_context.return_url"));
        }

        [Fact]
        public void RefusedCaptureIsADeclinedSourceAFailureOrUnknown()
        {
            // Builds a failed response with the given HTTP status and a single error detail
            // carrying the issue, and returns the status read from it.
            PayPalCaptureStatus Read(int status, string issue) => PayPalCaptureOutcome.FromFailedResponse(new PayPalApiResponse
                { StatusCode = status, Body = JObject.Parse("{\"name\":\"X\",\"details\":[{\"issue\":\"" + issue + "\"}]}") }).Status;

            // A 422 is InstrumentDeclined only for this issue, and any other issue gives Failed. A
            // 503, or status 0 with an empty issue, reads as Unknown.
            Assert.Equal(PayPalCaptureStatus.InstrumentDeclined, Read(422, "INSTRUMENT_DECLINED"));
            Assert.Equal(PayPalCaptureStatus.Failed, Read(422, "PAYER_ACTION_REQUIRED"));
            Assert.Equal(PayPalCaptureStatus.Unknown, Read(503, "SERVICE_UNAVAILABLE"));
            Assert.Equal(PayPalCaptureStatus.Unknown, Read(0, ""));
        }
    }
}
