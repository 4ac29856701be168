using System;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.Stripe
{
    [Serializable()]
    public class StripePaymentSettings
    {
        public StripePaymentSettings() { }

        /// <summary>The publishable key, with which the booking page's Stripe.js turns the card into a payment method</summary>
        [XmlElement]
        public string ApiKey { get; set; }

        /// <summary>The secret key, with which the server charges the payment method</summary>
        [XmlElement]
        public string SecretKey { get; set; }
    }
}
