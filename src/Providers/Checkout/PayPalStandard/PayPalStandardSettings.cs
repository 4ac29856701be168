using System;
using System.Configuration;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.PayPalStandard
{
    [Serializable]
    public class PayPalStandardSettings
    {
        public PayPalStandardSettings()
        {
        }

        /// <summary>The PayPal account (its email address or merchant id) that receives the payments.</summary>
        [XmlElement]
        public string BusinessAccount { get; set; }

        [XmlElement]
        public bool UseSandbox { get; set; }

        /// <summary>Where the buyer's form is posted and each payment notification is validated.</summary>
        public string PostUrl
        {
            get { return ConfigurationManager.AppSettings["PayPalStandardUrl"] ?? (UseSandbox ? "https://www.sandbox.paypal.com/cgi-bin/webscr" : "https://www.paypal.com/cgi-bin/webscr"); }
        }
    }
}
