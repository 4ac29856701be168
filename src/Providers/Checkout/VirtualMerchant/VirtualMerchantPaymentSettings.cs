using System;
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

        public string PostUrl
        {
            get
            {
                if (UseSandbox)
                {
                    return "https://demo.myvirtualmerchant.com/VirtualMerchantDemo/process.do";
                }

                return "https://www.myvirtualmerchant.com/VirtualMerchant/process.do";
            }
        }
    }
}
