using System;
using System.Configuration;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.Vanco
{
    [Serializable()]
    public class VancoSettings
    {
        public VancoSettings() { }

        [XmlElement]
        public bool UseSandbox { get; set; }

        [XmlElement]
        public string SecretKey { get; set; }

        [XmlElement]
        public string PCCT { get; set; }

        /// <summary>The base address of the service that turns a card into a payment method token</summary>
        public string CreateProfilePostUrl
        {
            get { return ConfigurationManager.AppSettings["VancoUrl"] ?? (UseSandbox ? "https://sandbox-tokenization.vancopayments.com" : "https://tokenization.vancopayments.com"); }
        }

        /// <summary>The base address of the payments service</summary>
        public string CreatePaymentPostUrl
        {
            get { return ConfigurationManager.AppSettings["VancoUrl"] ?? (UseSandbox ? "https://sandbox-api.vancopayments.com" : "https://api.vancopayments.com"); }
        }
    }
}
