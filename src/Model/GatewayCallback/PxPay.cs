using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using EventPlannerModule.Providers.Checkout.PaymentExpressPxPay;

namespace EventPlannerModule.Model.GatewayCallback
{
    /// <summary>
    /// The PxPay hosted payment page's XML interface: GenerateRequest asks for the page's address for a purchase,
    /// ProcessResponse decodes the result token the buyer brings back.
    /// </summary>
    public class PxPay
    {
        private readonly string userId;
        private readonly string key;
        private readonly string endpoint;

        public PxPay(string userId, string key, string endpoint)
        {
            this.userId = userId;
            this.key = key;
            this.endpoint = endpoint;
        }

        public RequestOutput GenerateRequest(RequestInput input)
        {
            var request = new XElement("GenerateRequest", new XElement("PxPayUserId", userId), new XElement("PxPayKey", key),
                typeof(RequestInput).GetProperties().Select(p => new XElement(p.Name, p.GetValue(input, null) ?? "")));
            return new RequestOutput(Send(request, "Request"));
        }

        public ResponseOutput ProcessResponse(string resultToken)
        {
            var request = new XElement("ProcessResponse", new XElement("PxPayUserId", userId), new XElement("PxPayKey", key),
                new XElement("Response", resultToken ?? ""));
            return new ResponseOutput(Send(request, "Response"));
        }

        /// <summary>Posts the request and returns the answer; when there is none, an answer of the same kind that isn't valid.</summary>
        private string Send(XElement request, string answerName)
        {
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(endpoint);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/xml";
                byte[] bytes = Encoding.UTF8.GetBytes(request.ToString(SaveOptions.DisableFormatting));
                using (Stream stream = webRequest.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
                using (var response = webRequest.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                using (ex.Response) return new XElement(answerName, new XAttribute("valid", "0"), new XElement("ResponseText", ex.Message)).ToString();
            }
        }
    }

    /// <summary>The purchase PxPay is asked a payment page for.</summary>
    public class RequestInput
    {
        public string AmountInput { get; set; }
        public string CurrencyInput { get; set; }
        public string MerchantReference { get; set; }
        public string TxnType { get; set; }
        public string TxnId { get; set; }
        public string UrlSuccess { get; set; }
        public string UrlFail { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
    }

    /// <summary>PxPay's decoded result: valid is "1" for an answer PxPay could decode, Success "1" for a paid purchase.</summary>
    public class ResponseOutput
    {
        public ResponseOutput(string xml)
        {
            XElement response = XElement.Parse(xml);
            valid = (string)response.Attribute("valid");
            Success = (string)response.Element("Success");
            MerchantReference = (string)response.Element("MerchantReference");
        }

        public string valid { get; set; }
        public string Success { get; set; }
        public string MerchantReference { get; set; }
    }
}
