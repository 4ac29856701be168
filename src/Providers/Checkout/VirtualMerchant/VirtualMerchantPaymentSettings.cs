/*
 * Serializable holder for the Virtual Merchant credentials and sandbox flag. Its computed PostUrl
 * picks the endpoint the payment form is posted to.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.VirtualMerchant
{
    [Serializable]
    public class VirtualMerchantPaymentSettings
    {
        public VirtualMerchantPaymentSettings()
        {

        }

        [XmlElement()]
        public string MerchantId
        {
            get;
            set;
        }

        [XmlElement()]
        public string UserId
        {
            get;
            set;
        }

        [XmlElement()]
        public string Pin
        {
            get;
            set;
        }

        [XmlElement()]
        public bool UseSandbox
        {
            get;
            set;
        }

        /// <summary>
        /// Has no setter and is worked out on each read. An appSettings entry named
        /// VirtualMerchantUrl wins when present; otherwise UseSandbox chooses between the demo and
        /// live endpoints.
        /// </summary>
        public string PostUrl
        {
            get
            {
                return ConfigurationManager.AppSettings["VirtualMerchantUrl"] ?? (UseSandbox ? "https://demo.myvirtualmerchant.com/VirtualMerchantDemo/process.do" : "https://www.myvirtualmerchant.com/VirtualMerchant/process.do");
            }
        }
    }
}
