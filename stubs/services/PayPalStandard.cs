// Stand-in for PayPal Website Payments Standard (not the real service), a billing service: the buyer's "Buy now" form
// (cmd=_xclick) is kept in paypalstandard.jsonl and answered with a page that sends the buyer back to the shop's
// cancel_return address, the payment not made, always. A payment notification sent back for validation
// (cmd=_notify-validate) is answered INVALID: this stand-in takes no payment, so it sends no notification of its own.
using System.Linq;
using System.Net;
using System.Web;

namespace OutsideServices
{
    public class PayPalStandard : IStandIn
    {
        public string Prefix => "paypalstandard";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var form = HttpUtility.ParseQueryString(body);
            var fields = form.AllKeys.Where(k => k != null).ToDictionary(k => k, k => form[k]);
            records.Keep(Prefix, fields);
            if (form["cmd"] == "_notify-validate")
            {
                Program.Reply(context, 200, "text/plain", "INVALID");
            }
            else if (form["cmd"] != "_xclick" || string.IsNullOrEmpty(form["business"]) || string.IsNullOrEmpty(form["amount"]) || string.IsNullOrEmpty(form["cancel_return"]))
            {
                Program.Reply(context, 400, "text/html", "<html><body><h1>PayPal</h1><p>We have detected a problem with this payment request: the business, amount and return addresses are required.</p></body></html>");
            }
            else
            {
                ReturnPage.Redirect(context, "PayPal (stand-in)", "The payment of " + form["amount"] + " " + form["currency_code"] + " for " + form["item_name"]
                    + " was not made.", form["cancel_return"]);
            }
        }
    }
}
