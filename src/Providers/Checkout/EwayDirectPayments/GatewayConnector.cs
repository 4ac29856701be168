/*
 * Posts a GatewayRequest's XML to the eWAY gateway over HTTPS and turns a successful reply into a
 * GatewayResponse. The target address comes from the EwayUrl app setting when it is present;
 * otherwise a live or sandbox default is chosen per call. Uri and ConnectionTimeout can be changed
 * before ProcessRequest runs. Callers must check ProcessRequest's result before reading Response,
 * which stays null until a reply has been parsed.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Configuration;

namespace EventPlannerModule.Providers.Checkout.EwayDirectPayments
{
    /// <summary>
    /// An object that handles the connection to the eWAY Gateway
    /// </summary>
    public class GatewayConnector
    {
        /// <summary>
        /// Set only on the success path of ProcessRequest; a failed call leaves any earlier value
        /// in place.
        /// </summary>
        private GatewayResponse _response;
        /// <summary>
        /// Read from application configuration when the connector is created; a missing key becomes
        /// an empty string, which ProcessRequest treats as "use a built-in address".
        /// </summary>
        private string _uri = ConfigurationManager.AppSettings["EwayUrl"] ?? "";
        /// <summary>
        /// Milliseconds, so the default wait is 36 seconds.
        /// </summary>
        private int _timeout = 36000;

        public GatewayConnector()
        {
        }

        /// <summary>
        /// The URI of the gateway
        /// </summary>
        public string Uri
        {
            get
            {
                return _uri;
            }
            set
            {
                _uri = value;
            }
        }

        /// <summary>
        /// The timeout for connecting to the gateway in milliseconds
        /// </summary>
        public int ConnectionTimeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
            }
        }

        /// <summary>
        /// Returns the response from the gateway
        /// </summary>
        public GatewayResponse Response
        {
            get
            {
                return _response;
            }
        }

        /// <summary>
        /// Sends the payment request to the gateway and stores the gateways response
        /// </summary>
        /// <param name="Request">Request to be sent to the gateway</param>
        /// <returns>true if no errors were encountered, false otherwise</returns>
        public bool ProcessRequest(GatewayRequest Request, bool isSandBox)
        {
            string postUrl = "https://www.eway.com.au/gateway_cvn/xmlpayment.asp";
            if (isSandBox)
            {
                postUrl = "https://www.eway.com.au/gateway_cvn/xmltest/TestPage.asp";
            }
            // Precedence: a non-empty Uri replaces both defaults, so a configured EwayUrl is used
            // even when isSandBox is true.
            if (!string.IsNullOrEmpty(Uri))
                postUrl = Uri;


            HttpWebRequest webrequest = (HttpWebRequest) WebRequest.Create(postUrl);

            webrequest.Method = "POST";
            // HttpWebRequest.Timeout bounds the waits in GetRequestStream and GetResponse below.
            webrequest.Timeout = _timeout;
            webrequest.ContentType = "application/x-www-form-urlencoded";
            webrequest.KeepAlive = false;
            // Encoding.ASCII turns any non-ASCII character, such as an accented name, into '?',
            // and the byte count taken from this array is what ContentLength declares.
            byte[] bytes = Encoding.ASCII.GetBytes(Request.ToXml());
            webrequest.ContentLength = bytes.Length;

            try
            {
                using (Stream os = webrequest.GetRequestStream())
                {
                    os.Write(bytes, 0, bytes.Length);
                    os.Close();
                }
            }
            catch 
            {
                // Any failure while opening or writing the request stream, such as a name lookup
                // error or a timeout, is reported only as false.
                return false;
            }

            HttpWebResponse webResponse = null;

            try
            {
                webResponse = (HttpWebResponse) webrequest.GetResponse();
            }
            catch (WebException webExcept)
            {
                // No response object means no HTTP reply arrived, for example after a timeout or a
                // refused connection, so there is nothing to read.
                if (webExcept.Response == null)
                    return false;
                // HTTP error statuses also arrive as WebException; the error body is read off the
                // stream before false is returned.
                webResponse = (HttpWebResponse) webExcept.Response;
                StreamReader sr1 = null;
                sr1 = new StreamReader(webResponse.GetResponseStream(), Encoding.ASCII);
                string pageres = sr1.ReadToEnd();
                sr1.Close();
                return false;
            }
            catch 
            {
                return false;
            }

            // Only a 200 reply is parsed; any other status that did not throw returns false.
            if (webResponse.StatusCode == HttpStatusCode.OK)
            {
                StreamReader sr = null;
                sr = new StreamReader(webResponse.GetResponseStream(), Encoding.ASCII);
                string retstr = sr.ReadToEnd();
                sr.Close();
                try
                {
                    // The GatewayResponse constructor parses the reply text; if it throws, the
                    // call fails and _response keeps its prior value.
                    _response = new GatewayResponse(retstr);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
