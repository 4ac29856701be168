using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    /// <summary>An item line of the PayPal order.</summary>
    public class PayPalOrderLine
    {
        public string Name { get; set; }
        public string Sku { get; set; }
        public int Quantity { get; set; }
        /// <summary>Unit price excluding tax.</summary>
        public decimal UnitAmount { get; set; }
        public string Description { get; set; }
    }

    /// <summary>The payer's name, email and mailing address.</summary>
    public class PayPalAddressInput
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }

    public class PayPalOrderInput
    {
        public PayPalOrderInput()
        {
            Lines = new List<PayPalOrderLine>();
            PreferGuestCheckout = true;
        }

        public int BookingId { get; set; }
        /// <summary>Monotonic counter for the booking's create attempts, used to version the PayPal-Request-Id idempotency key (see NextAttempt).</summary>
        public int Attempt { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>The event line(s): the event itself, plus an additional options line when there are aggregated costs.</summary>
        public IList<PayPalOrderLine> Lines { get; set; }
        public decimal Tax { get; set; }
        public decimal Discount { get; set; }
        public decimal GrandTotal { get; set; }
        public PayPalAddressInput Payer { get; set; }
        public string ReturnUrl { get; set; }
        public string CancelUrl { get; set; }
        public string Locale { get; set; }
        public string BrandName { get; set; }
        public bool PreferGuestCheckout { get; set; }
        public bool IncludePayerEmail { get; set; }
    }

    public class PayPalOrderBuildResult
    {
        public string Json { get; set; }
        public bool BreakdownDropped { get; set; }
        public string BreakdownDroppedReason { get; set; }
        public string InvoiceId { get; set; }
        public string CustomId { get; set; }
    }

    public static class PayPalCustomId
    {
        public const string Prefix = "EP|";

        /// <summary>The identifier stamped on the order: the prefix and the booking id.</summary>
        public static string Format(int bookingId)
        {
            return Prefix + bookingId.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parse a booking id back out. Accepts only the prefix followed by a positive integer without sign or other characters.
        /// </summary>
        public static bool TryParse(string customId, out int bookingId)
        {
            bookingId = -1;
            if (string.IsNullOrEmpty(customId) || !customId.StartsWith(Prefix, StringComparison.Ordinal)) return false;
            if (!int.TryParse(customId.Substring(Prefix.Length), NumberStyles.None, CultureInfo.InvariantCulture, out bookingId) || bookingId <= 0)
            {
                bookingId = -1;
                return false;
            }
            return true;
        }

    }
    /// <summary>
    /// The JSON of a PayPal Orders v2 create request for a booking: one purchase unit for the grand total, stamped with the
    /// booking's custom_id, and the buyer's return and cancel addresses. The full request adds the item lines with the
    /// amount's breakdown (only when they add up to the total), the payer's details and the page's brand and locale; the
    /// minimal one, tried after PayPal refused the full one, leaves those out.
    /// </summary>
    public static class PayPalOrderBuilder
    {
        private static readonly string[] ZeroDecimalCurrencies = { "HUF", "JPY", "TWD" };

        public static PayPalOrderBuildResult Build(PayPalOrderInput input, bool minimal)
        {
            string currency = input.CurrencyCode;
            decimal total = RoundMoney(input.GrandTotal, currency);
            var result = new PayPalOrderBuildResult
            {
                CustomId = PayPalCustomId.Format(input.BookingId),
                // PayPal refuses an invoice id it has seen before, so each attempt has its own
                InvoiceId = string.Format(CultureInfo.InvariantCulture, "EP-{0}-{1}", input.BookingId, input.Attempt)
            };
            JObject amount = Money(total, currency);
            var unit = new JObject
            {
                ["reference_id"] = input.BookingId.ToString(CultureInfo.InvariantCulture),
                ["custom_id"] = result.CustomId,
                ["invoice_id"] = result.InvoiceId,
                ["amount"] = amount
            };
            var experience = new JObject
            {
                ["return_url"] = input.ReturnUrl,
                ["cancel_url"] = input.CancelUrl,
                ["user_action"] = "PAY_NOW",
                ["shipping_preference"] = "NO_SHIPPING"
            };
            var paypal = new JObject { ["experience_context"] = experience };

            if (!minimal)
            {
                decimal itemTotal = 0;
                var items = new JArray();
                foreach (PayPalOrderLine line in input.Lines)
                {
                    decimal unitAmount = RoundMoney(line.UnitAmount, currency);
                    itemTotal += unitAmount * line.Quantity;
                    var item = new JObject
                    {
                        ["name"] = Cut(line.Name, 127),
                        ["quantity"] = line.Quantity.ToString(CultureInfo.InvariantCulture),
                        ["unit_amount"] = Money(unitAmount, currency),
                        ["category"] = "DIGITAL_GOODS"
                    };
                    if (!string.IsNullOrEmpty(line.Sku)) item["sku"] = Cut(line.Sku, 127);
                    if (!string.IsNullOrEmpty(line.Description)) item["description"] = Cut(line.Description, 127);
                    items.Add(item);
                }
                decimal tax = RoundMoney(input.Tax, currency);
                decimal discount = RoundMoney(input.Discount, currency);
                if (input.Lines.Any(l => l.UnitAmount < 0 || l.Quantity < 1) || tax < 0 || discount < 0)
                    result.BreakdownDroppedReason = "a line, the tax or the discount is negative or has no quantity";
                else if (itemTotal + tax - discount != total)
                    result.BreakdownDroppedReason = string.Format(CultureInfo.InvariantCulture,
                        "items {0} + tax {1} - discount {2} is not the total {3}", itemTotal, tax, discount, total);
                if (result.BreakdownDroppedReason == null)
                {
                    var breakdown = new JObject { ["item_total"] = Money(itemTotal, currency) };
                    if (tax > 0) breakdown["tax_total"] = Money(tax, currency);
                    if (discount > 0) breakdown["discount"] = Money(discount, currency);
                    amount["breakdown"] = breakdown;
                    unit["items"] = items;
                }
                else
                {
                    result.BreakdownDropped = true;
                }

                if (!string.IsNullOrWhiteSpace(input.BrandName)) experience["brand_name"] = Cut(input.BrandName, 127);
                if (!string.IsNullOrWhiteSpace(input.Locale)) experience["locale"] = input.Locale;
                experience["landing_page"] = input.PreferGuestCheckout ? "GUEST_CHECKOUT" : "LOGIN";
                AddPayer(paypal, input);
            }

            var order = new JObject
            {
                ["intent"] = "CAPTURE",
                ["purchase_units"] = new JArray(unit),
                ["payment_source"] = new JObject { ["paypal"] = paypal }
            };
            result.Json = order.ToString(Formatting.None);
            return result;
        }

        /// <summary>The amount rounded to the currency's smallest unit (whole units for HUF, JPY and TWD, else cents).</summary>
        public static decimal RoundMoney(decimal amount, string currency)
        {
            return Math.Round(amount, Decimals(currency), MidpointRounding.AwayFromZero);
        }

        private static int Decimals(string currency)
        {
            return ZeroDecimalCurrencies.Contains((currency ?? string.Empty).ToUpperInvariant()) ? 0 : 2;
        }

        private static JObject Money(decimal value, string currency)
        {
            return new JObject
            {
                ["currency_code"] = currency,
                ["value"] = value.ToString(Decimals(currency) == 0 ? "0" : "0.00", CultureInfo.InvariantCulture)
            };
        }

        private static void AddPayer(JObject paypal, PayPalOrderInput input)
        {
            PayPalAddressInput payer = input.Payer;
            if (payer == null) return;
            if (input.IncludePayerEmail && !string.IsNullOrWhiteSpace(payer.Email)) paypal["email_address"] = payer.Email.Trim();
            if (!string.IsNullOrWhiteSpace(payer.FirstName) || !string.IsNullOrWhiteSpace(payer.LastName))
                paypal["name"] = new JObject { ["given_name"] = Cut(payer.FirstName, 140), ["surname"] = Cut(payer.LastName, 140) };
            // PayPal takes an address only with a two-letter country code
            if (payer.CountryCode != null && payer.CountryCode.Trim().Length == 2)
            {
                var address = new JObject { ["country_code"] = payer.CountryCode.Trim().ToUpperInvariant() };
                if (!string.IsNullOrWhiteSpace(payer.Address1)) address["address_line_1"] = Cut(payer.Address1, 300);
                if (!string.IsNullOrWhiteSpace(payer.Address2)) address["address_line_2"] = Cut(payer.Address2, 300);
                if (!string.IsNullOrWhiteSpace(payer.City)) address["admin_area_2"] = Cut(payer.City, 120);
                if (!string.IsNullOrWhiteSpace(payer.Region)) address["admin_area_1"] = Cut(payer.Region, 300);
                if (!string.IsNullOrWhiteSpace(payer.PostalCode)) address["postal_code"] = Cut(payer.PostalCode, 60);
                paypal["address"] = address;
            }
        }

        private static string Cut(string text, int length)
        {
            text = (text ?? string.Empty).Trim();
            return text.Length > length ? text.Substring(0, length) : text;
        }
    }
}
