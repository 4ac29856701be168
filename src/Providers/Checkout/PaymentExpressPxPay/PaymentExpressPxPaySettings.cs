/*
 * Holds the PxPay user id and key that are serialized into the event settings. Endpoint has no
 * setter, so XmlSerializer leaves it out; it is the PxPayUrl setting, else PxPay's address.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.PaymentExpressPxPay
{
    [Serializable]
    public class PaymentExpressPxPaySettings
    {
        public PaymentExpressPxPaySettings()
        {

        }

        [XmlElement()]
        public string PxPayUserId { get; set; }
        [XmlElement()]
        public string PxPayKey { get; set; }

        public string Endpoint
        {
            get
            {
                return ConfigurationManager.AppSettings["PxPayUrl"] ?? "https://sec.paymentexpress.com/pxaccess/pxpay.aspx";
            }
        }

        

    }
}
