/*
 * Stores the DirectOne account name and sandbox flag as XML elements and derives from them the
 * address that the payment form posts to.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.DirectOneHostedPayment
{
    [Serializable]
    public class DirectOneSettings
    {
        public DirectOneSettings()
        {
        }

        /// <summary>The DirectOne account name.</summary>
        [XmlElement]
        public string VendorName { get; set; }

        /// <summary>Payments go to DirectOne's test page, which takes no money.</summary>
        [XmlElement]
        public bool UseSandbox { get; set; }

        public string PostUrl
        {
            // The DirectOneUrl appSettings key overrides both pages; otherwise UseSandbox chooses
            // the test page or the live payment page.
            get { return ConfigurationManager.AppSettings["DirectOneUrl"] ?? (UseSandbox ? "https://vault.safepay.com.au/cgi-bin/test_payment.pl" : "https://vault.safepay.com.au/cgi-bin/make_payment.pl"); }
        }
    }
}
