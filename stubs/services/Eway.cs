// Stand-in for eWAY's XML CVN gateway (not the real service), a billing service: each ewaygateway document is kept in
// eway.jsonl and answered with an ewayResponse that declines it, always.
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace OutsideServices
{
    public class Eway : IStandIn
    {
        private int lastId;

        public string Prefix => "eway";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var request = XDocument.Parse(body).Root;
            records.Keep(Prefix, request.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value));
            var answer = new XElement("ewayResponse",
                new XElement("ewayTrxnStatus", "False"),
                new XElement("ewayTrxnNumber", System.Threading.Interlocked.Increment(ref lastId).ToString()),
                new XElement("ewayTrxnReference", (string)request.Element("ewayCustomerInvoiceRef")),
                new XElement("ewayAuthCode", ""),
                new XElement("ewayReturnAmount", (string)request.Element("ewayTotalAmount")),
                new XElement("ewayTrxnError", "05,Do Not Honour"));
            Program.Reply(context, 200, "text/xml", answer.ToString());
        }
    }
}
