/*
 * Holds the SagePay Form settings, which are serialised as XML elements with the module's event
 * settings, and chooses the register address that ConfirmOrder posts to.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.SagePayForm
{
    [Serializable]
    public class SagePayFormSettings
    {
        public SagePayFormSettings()
        {
        }

        [XmlElement]
        public string Vendor { get; set; }

        /// <summary>The Form integration's encryption password (16 characters), the AES key of the Crypt field.</summary>
        [XmlElement]
        public string EncryptionPassword { get; set; }

        [XmlElement]
        public bool UseSandbox { get; set; }

        public string PostUrl
        {
            // The SagePayFormUrl app setting, when present, overrides the sandbox switch.
            // Otherwise UseSandbox picks the test or the live register address.
            get { return ConfigurationManager.AppSettings["SagePayFormUrl"] ?? (UseSandbox ? "https://test.sagepay.com/gateway/service/vspform-register.vsp" : "https://live.sagepay.com/gateway/service/vspform-register.vsp"); }
        }
    }
}
