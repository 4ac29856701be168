/*
 * Settings for the HeartLand SecureSubmit checkout provider: the secret and public API keys, the
 * developer id, the version number and a sandbox flag. HeartLandSecureSubmitAdmin fills it from
 * its form and stores it on EventSettings.HeartLandSettings.
 */
using System;
using System.Xml.Serialization;

namespace EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit
{
    [Serializable()]
    public class AcceptHeartLandSecureSubmitSettings 
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object when it
        /// reads XML.
        /// </summary>
        public AcceptHeartLandSecureSubmitSettings() { }


        [XmlElement]
        public string SecretApiKey
        { get; set; }


        [XmlElement]
        public string PublicApiKey
        { get; set; }

        [XmlElement]
        public string DeveloperId
        {
            get;
            set;
        }

        [XmlElement]
        public string VersionNumber
        {
            get;
            set;
        }

        [XmlElement]
        public bool UseSandbox
        {
            get;
            set;
        }


    }
}
