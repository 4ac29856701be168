// Stand-in for the Transax gateway's SOAP service RoXAPI (not the real service), a billing service: ProcessTransaction
// is kept in transax.jsonl (amount, card, order) and answered as declined (STATUS_CODE 2), always; any other operation
// is a SOAP fault.
using System.Linq;
using System.Net;
using System.Security;
using System.Xml.Linq;

namespace OutsideServices
{
    public class Transax : IStandIn
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string RoxApi = "https://secure.transaxgateway.com/roxapi/";
        private int lastId;

        public string Prefix => "transax";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var operation = XDocument.Parse(body).Root.Element(XName.Get("Body", Soap))?.Elements().FirstOrDefault();
            var parameters = operation?.Element(XName.Get("objparameters", RoxApi));
            if (operation?.Name != XName.Get("ProcessTransaction", RoxApi) || parameters == null)
            {
                Program.Reply(context, 500, "text/xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                    + SecurityElement.Escape("Unknown operation " + operation?.Name) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>");
                return;
            }
            var fields = parameters.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            // GatewayPassword is only dropped from the record and never checked, so any
            // credentials get the same answer, unlike the real gateway, which checks them.
            fields.Remove("GatewayPassword");
            records.Keep(Prefix, fields);
            string id = System.Threading.Interlocked.Increment(ref lastId).ToString();
            Program.Reply(context, 200, "text/xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body><ProcessTransactionResponse xmlns=\""
                + RoxApi + "\"><ProcessTransactionResult><STATUS_CODE>2</STATUS_CODE><STATUS_MSG>DECLINE</STATUS_MSG><TRANS_ID>" + id
                + "</TRANS_ID><AUTH_CODE /></ProcessTransactionResult></ProcessTransactionResponse></soap:Body></soap:Envelope>");
        }
    }
}
