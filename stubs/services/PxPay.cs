// Stand-in for Payment Express PxPay (not the real service), a billing service: GenerateRequest keeps the purchase in
// pxpay.jsonl and answers the address of its hosted page, which sends the buyer to the purchase's UrlFail with a result
// token, the payment declined, always; ProcessResponse decodes a token it gave into that declined result (Success 0).
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml.Linq;

namespace OutsideServices
{
    public class PxPay : IStandIn
    {
        private readonly ConcurrentDictionary<string, XElement> requests = new ConcurrentDictionary<string, XElement>();
        private readonly ConcurrentDictionary<string, XElement> results = new ConcurrentDictionary<string, XElement>();

        public string Prefix => "pxpay";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            if (context.Request.HttpMethod == "GET")
            {
                // the hosted payment page
                string token = context.Request.QueryString["request"] ?? "";
                // No card form is shown here, unlike the hosted page of Payment Express, which
                // asks the buyer for card details before it returns.
                if (!requests.TryGetValue(token, out XElement purchase))
                {
                    Program.Reply(context, 404, "text/html", "<html><body><h1>Payment Express</h1><p>This payment request has expired or is unknown.</p></body></html>");
                    return;
                }
                string result = Guid.NewGuid().ToString("N");
                results[result] = purchase;
                ReturnPage.Redirect(context, "Payment Express (stand-in)", "The payment of " + (string)purchase.Element("AmountInput") + " "
                    + (string)purchase.Element("CurrencyInput") + " was declined.", ReturnPage.Append((string)purchase.Element("UrlFail"), "result=" + result));
                return;
            }
            XElement request = XElement.Parse(body);
            // Any non-empty user id and key pass; Payment Express answers valid="0" when the key
            // does not belong to the user id.
            bool account = !string.IsNullOrEmpty((string)request.Element("PxPayUserId")) && !string.IsNullOrEmpty((string)request.Element("PxPayKey"));
            if (request.Name == "GenerateRequest")
            {
                records.Keep(Prefix, request.Elements().Where(e => e.Name != "PxPayKey").ToDictionary(e => e.Name.LocalName, e => e.Value));
                decimal amount;
                if (!account || !decimal.TryParse((string)request.Element("AmountInput"), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out amount)
                    || string.IsNullOrEmpty((string)request.Element("UrlFail")))
                {
                    Program.Reply(context, 200, "application/xml", "<Request valid=\"0\"><Reco>IK</Reco><ResponseText>Invalid Key, user id, amount or URL</ResponseText></Request>");
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                requests[token] = request;
                string page = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/" + Prefix + "/pay?request=" + token;
                Program.Reply(context, 200, "application/xml", "<Request valid=\"1\"><URI>" + SecurityElement.Escape(page) + "</URI></Request>");
            }
            else if (request.Name == "ProcessResponse" && account && results.TryGetValue((string)request.Element("Response") ?? "", out XElement purchase))
            {
                records.Keep(Prefix, new { ProcessResponse = (string)request.Element("Response"), Success = "0" });
                // PxPay's own result also carries card and authorisation fields such as AuthCode,
                // CardName and DpsTxnRef, which this one leaves out.
                Program.Reply(context, 200, "application/xml", new XElement("Response", new XAttribute("valid", "1"),
                    new XElement("Success", "0"), new XElement("TxnType", (string)purchase.Element("TxnType")),
                    new XElement("CurrencyInput", (string)purchase.Element("CurrencyInput")), new XElement("MerchantReference", (string)purchase.Element("MerchantReference")),
                    new XElement("TxnId", (string)purchase.Element("TxnId")), new XElement("AmountSettlement", (string)purchase.Element("AmountInput")),
                    new XElement("ResponseText", "DECLINED")).ToString());
            }
            else
            {
                Program.Reply(context, 200, "application/xml", "<Response valid=\"0\"><ResponseText>Invalid response token or key</ResponseText></Response>");
            }
        }
    }
}
