/*
 * Parses the XML that PxPay returns for a payment request into a validity flag and a hosted-page
 * URI. The constructor stores the raw XML and parses it at once, so the properties are filled as
 * soon as the object exists. The controller checks valid before reading Url.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace EventPlannerModule.Providers.Checkout.PaymentExpressPxPay
{
    public class RequestOutput
    {
        string _valid;
        string _URI;

        string _Xml;

        public RequestOutput(string Xml)
        {
            _Xml = Xml;
            SetProperty();
        }

        public string valid
        {
            get
            {
                return _valid;
            }
            set
            {
                _valid = value;
            }
        }

        public string URI
        {
            get
            {
                return _URI;
            }
            set
            {
                _URI = value;
            }
        }

        /// <summary>
        /// The URI may still hold the XML entity &amp;, so this converts it back into &
        /// </summary>
        public string Url
        {
            get
            {
                // Turns "a&amp;b" into "a&b". Reading this before a URI has been set throws, since
                // _URI is then null.
                return this._URI.Replace("&amp;", "&");
            }
        }

        /// <summary>
        /// Set the appropriate object properties from the transaction XML
        /// </summary>
        private void SetProperty()
        {
            XmlReader reader = XmlReader.Create(new StringReader(this._Xml));

            while (reader.Read())
            {
                // Only detect start elements.
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Get element property if available
                    System.Reflection.PropertyInfo Prop = GetType().GetProperty(reader.Name);
                    if (Prop != null)
                    {
                        // Set property if found
                        GetType().GetProperty(reader.Name).SetValue(this, reader.ReadString(), System.Reflection.BindingFlags.Default, null, null, null);
                    }

                    // Only detect attributes for top level node for simple objects
                    if (reader.HasAttributes==true)
                    {
                        for (int i = 0; i < reader.AttributeCount; i++)   
                        {
                            reader.MoveToAttribute(i);

                            // Get element property if available
                            Prop = GetType().GetProperty(reader.Name);
                            if (Prop != null)
                            {
                                // Set property if found
                                GetType().GetProperty(reader.Name).SetValue(this, reader.Value, System.Reflection.BindingFlags.Default, null, null, null);
                            }
                        }
                    }	
                }
            }
        }
    }
}
