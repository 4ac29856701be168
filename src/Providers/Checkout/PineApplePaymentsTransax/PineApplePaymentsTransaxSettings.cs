/*
 * Transax gateway credentials and sandbox flag, each serialized as an XML element.
 */
using System;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax
{
    [Serializable()]
    public class PineApplePaymentsTransaxSettings
    {
        public PineApplePaymentsTransaxSettings() { }

        [XmlElement]
        public string GatewayUserName { get; set; }

        [XmlElement]
        public string GatewayPassword { get; set; }

        [XmlElement]
        public bool UseSandbox { get; set; }
    }
}
