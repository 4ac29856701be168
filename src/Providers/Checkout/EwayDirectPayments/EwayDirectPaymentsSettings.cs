/*
 * eWAY provider settings, a customer id and a sandbox flag, serialized as XML elements.
 */
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.EwayDirectPayments
{
    [System.Serializable()]
    public class EwayDirectPaymentsSettings
    {
     
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to rebuild the object.
        /// </summary>
        public EwayDirectPaymentsSettings()
        {
        }

        [XmlElement]
        public string EwayCustomerId { get; set; }

        [XmlElement]
        public bool UseSandBox { get; set; }
    }
}
