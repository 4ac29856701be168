/*
 * Decides whether the stored licence is genuine by verifying its XML signature against an RSA
 * public key embedded in the assembly, and exposes the licence's top-level values as a
 * name-to-text dictionary. Every instance runs CheckCacheLicense when it is constructed. A cached
 * verdict is reused when one is present; otherwise ValidateLicense verifies the signature,
 * LoadLicenseKeyData reads the values, and both results go into the ASP.NET cache for six hours.
 * The cache entries and the static hasChanged flag are shared by every instance, so LicenseChanged
 * or the licenseData constructor clears them to make the next check verify again.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Web;
using System.Web.Caching;
using System.Xml;
using System.IO;

namespace EventPlannerModule.BLL.License
{
    public class LicenseValidator
    {
        #region Fields (3)

        private const string LICENSE_VALID_CACHE_KEY = "EVENT_PLANNER_LICENSE_VALID";
        private const string LICENSE_DATA_CACHE_KEY = "EVENT_PLANNER_LICENSE_DATA";

        private static readonly string licenseKeyResource;
        private bool valid;
        #endregion Fields
        static HttpRuntime _httpRuntime;

        /// <summary>
        /// Reads the application cache through the current request, so every member that uses it
        /// needs an active HttpContext.
        /// </summary>
        public static Cache Cache
        {
            get { return HttpContext.Current.Cache; }
        }

        /// <summary>
        /// Static, so one flag serves all instances: it starts true, is set again by
        /// LicenseChanged, and is cleared at the end of every CheckCacheLicense.
        /// </summary>
        private static bool hasChanged = true;
        public static void LicenseChanged()
        {
            Cache.Remove(LICENSE_DATA_CACHE_KEY);
            Cache.Remove(LICENSE_VALID_CACHE_KEY);
            hasChanged = true;
        }

        #region Constructors (2)

        static LicenseValidator()
        {
            //get the license key (public part) from the embedded license key resource
            licenseKeyResource = "EventPlannerModule.BLL.License.eventPlannerPublicKey.xml";
        }

        private Dictionary<string, string> licenseKeyValues = new Dictionary<string, string>();
        private XmlDocument xmlDoc = null;
        private string licenseData = null;

        // Used for runtime evaluation
        public LicenseValidator()
        {
            // If the first check throws, it waits half a second and tries once more; an exception
            // from the retry reaches the caller.
            try
            {
                CheckCacheLicense();
            }
            catch (Exception)
            {
                System.Threading.Thread.Sleep(500);
                CheckCacheLicense();
            }
        }

        // Used for validation by server side license setup class
        public LicenseValidator(string licenseData)
        {
            this.licenseData = licenseData;
            // Cache.Add does not replace an existing entry, so both keys are removed first to make
            // CheckCacheLicense verify again and store fresh results.
            Cache.Remove(LICENSE_VALID_CACHE_KEY);
            Cache.Remove(LICENSE_DATA_CACHE_KEY);
            CheckCacheLicense();
        }

        internal void CheckCacheLicense()
        {
            if (Cache.Get(LICENSE_VALID_CACHE_KEY) != null)
            {
                // The cached verdict is a boxed bool, so ToString gives True or False for
                // TryParse; a cached false leaves licenseKeyValues as the empty dictionary created
                // with the instance.
                if (bool.TryParse(Cache.Get(LICENSE_VALID_CACHE_KEY).ToString(), out valid))
                {
                    if (valid)
                    {
                        licenseKeyValues = Cache.Get(LICENSE_DATA_CACHE_KEY) as Dictionary<string, string>;
                    }
                }
            }
            else
            {
                ValidateLicense();
                // Absolute expiry six hours from now with no sliding expiry; an invalid verdict is
                // cached too, so it is reused until it expires or is removed.
                Cache.Add(LICENSE_VALID_CACHE_KEY, valid, null,
                    DateTime.Now.AddHours(6), TimeSpan.Zero, CacheItemPriority.Low, null);
                if (valid)
                {
                    // Must run after ValidateLicense, because it reads the xmlDoc that method
                    // loaded.
                    LoadLicenseKeyData();
                    Cache.Add(LICENSE_DATA_CACHE_KEY, licenseKeyValues, null,
                    DateTime.Now.AddHours(6), TimeSpan.Zero, CacheItemPriority.Low, null);
                }
            }
            hasChanged = false; // reset this state when validating the license
        }

        /// <summary>
        /// Copies each direct child of the licence's root element into licenseKeyValues, keyed by
        /// local name with its inner XML as the value; the Signature element is skipped and a
        /// repeated name keeps its first value. Does nothing when no licence document was loaded.
        /// </summary>
        private void LoadLicenseKeyData()
        {
            if (xmlDoc != null)
            {
                var xmlNode = xmlDoc.DocumentElement;

                if (xmlNode.HasChildNodes)
                {
                    for (var i = 0; i < xmlNode.ChildNodes.Count; i++)
                    {
                        var node = xmlNode.ChildNodes[i];
                        if (!licenseKeyValues.ContainsKey(node.LocalName))
                        {
                            if (node.LocalName != "Signature") licenseKeyValues.Add(node.LocalName, node.InnerXml);
                        }
                    }
                }
            }
        }

        private void ValidateLicense()
        {
            // If reading the resource fails, licenseKey stays null, so FromXmlString below throws
            // and the outer catch keeps valid false.
            string licenseKey = null;

            //load the public key from the assembly
            try
            {
                Stream stream = typeof(LicenseValidator).Assembly.GetManifestResourceStream(licenseKeyResource);
                StreamReader reader = new StreamReader(stream);
                licenseKey = reader.ReadToEnd();
                reader.Close();
                stream.Close();
            }
            catch (Exception)
            {
                valid = false;
            }
            //Load the license and validate 
            try
            {
                RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
                provider.FromXmlString(licenseKey);

                xmlDoc = new XmlDocument();

                // Load License
                licenseData = EventController.GetLicenseDetails().License;

                if (string.IsNullOrEmpty(licenseData))
                {
                    valid = false;
                    return;
                }

                // validate the license
                xmlDoc.LoadXml(licenseData);
                SignedXml signed = new SignedXml(xmlDoc);
                // With no resolver, references in the signature are not fetched from external
                // resources.
                signed.Resolver = null;
                // Takes the first element named Signature anywhere in the document; if there is
                // none, the null reaches LoadXml, which throws, and the catch marks the licence
                // invalid.
                XmlElement sig = (XmlElement)xmlDoc.GetElementsByTagName("Signature")[0];
                signed.LoadXml(sig);
                valid = signed.CheckSignature(provider);
            }
            catch (Exception)
            {
                // license is invalid
                valid = false;
            }
        }

        #endregion Constructors

        #region Properties (3)

        public virtual bool IsValid
        {
            get { return valid; }
        }

        public virtual Dictionary<string, string> LicenseFileValue
        {
            get { return licenseKeyValues; }
        }

        public bool HasChanged
        {
            get { return hasChanged; }
        }

        #endregion Properties
    }
}
