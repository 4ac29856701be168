/*
 * Holds the Authorize.Net login id, transaction key and sandbox flag, each as an XML element, for
 * keeping inside the module's event settings.
 */
using System;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.AuthorizeNet
{
    [Serializable()]
    public class AuthorizeNetGatewaySettings
    {
        public AuthorizeNetGatewaySettings() { }

        [XmlElement]
        public string ApiLoginId { get; set; }

        [XmlElement]
        public string TransactionKey { get; set; }

        /// <summary>Charges go to the gateway's sandbox</summary>
        [XmlElement]
        public bool IsTest { get; set; }
    }
}
