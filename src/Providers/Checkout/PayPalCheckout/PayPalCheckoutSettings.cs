namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    using System.Xml.Serialization;

    [System.Serializable]
    public class PayPalCheckoutSettings
    {
        public PayPalCheckoutSettings()
        {
            ClientId = string.Empty;
            ClientSecret = string.Empty;
            WebhookId = string.Empty;
            WebhookUrl = string.Empty;
            Locale = string.Empty;
            BrandName = string.Empty;
            ReturnSuccessUrl = string.Empty;
            PreferGuestCheckout = true;
            PrefillPayerEmail = false;
        }

        public const string ProviderName = "PayPalCheckout";
        /// <summary>The provider name of the previous PayPal gateway.</summary>
        public const string LegacyProviderName = "PayPalStandard";

        /// <summary>Use the PayPal sandbox instead of production.</summary>
        [XmlElement]
        public bool UseSandbox { get; set; }
        [XmlElement]
        public string ClientId { get; set; }
        [XmlElement]
        public string ClientSecret { get; set; }
        /// <summary>The webhook id of the endpoint behind WebhookUrl.</summary>
        [XmlElement]
        public string WebhookId { get; set; }
        /// <summary>The public URL PayPal calls with webhook events.</summary>
        [XmlElement]
        public string WebhookUrl { get; set; }
        [XmlElement]
        public string Locale { get; set; }
        [XmlElement]
        public string BrandName { get; set; }
        /// <summary>Not used by the checkout flow; the return URL comes from the booking page.</summary>
        [XmlElement]
        public string ReturnSuccessUrl { get; set; }
        [XmlElement]
        public bool PreferGuestCheckout { get; set; }
        [XmlElement]
        public bool PrefillPayerEmail { get; set; }

        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(ClientId) && !string.IsNullOrWhiteSpace(ClientSecret);
        }

        public PayPalCheckoutSettings Clone()
        {
            return (PayPalCheckoutSettings)MemberwiseClone();
        }

        /// <summary>
        /// The ISO code for the module currency, or null where PayPal Checkout doesn't support it (ZAR and XCD).
        /// </summary>
        public static string PayPalCurrencyCode(ModuleCurrency currency)
        {
            switch (currency)
            {
                case ModuleCurrency.ZAR:
                case ModuleCurrency.XCD:
                    return null;
                default:
                    // the first three letters of the currency's name are its ISO code
                    return currency.ToString().Substring(0, 3);
            }
        }
    }
}
