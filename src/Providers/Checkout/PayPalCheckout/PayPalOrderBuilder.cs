using System;
using System.Collections.Generic;
using System.Globalization;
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
}
