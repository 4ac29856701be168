/*
 * Holds the Payflow merchant credentials and sandbox flag, each serialized as an XML element, and
 * derives the host that sales are posted to.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.PayPalPayFlow
{
    [Serializable()]
    public class PayPalPayFlowSettings
    {
        public PayPalPayFlowSettings() { }

        [XmlElement]
        public bool UseSandbox { get; set; }

        [XmlElement]
        public string Partner { get; set; }

        [XmlElement]
        public string Password { get; set; }

        [XmlElement]
        public string User { get; set; }

        [XmlElement]
        public string Vendor { get; set; }

        /// <summary>The Payflow host: the pilot one for the sandbox, else the live one</summary>
        public string HostUrl
        {
            // An app setting named PayPalPayFlowUrl, when present, overrides UseSandbox entirely.
            get { return ConfigurationManager.AppSettings["PayPalPayFlowUrl"] ?? (UseSandbox ? "https://pilot-payflowpro.paypal.com" : "https://payflowpro.paypal.com"); }
        }
    }
}
