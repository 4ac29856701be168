// Stand-in for Stripe's REST API (not the real service), a billing service: only the calls the module's Stripe.net makes.
// POST /v1/payment_intents (a form: amount, currency, payment_method, confirm) and POST /v1/payment_intents/{id}/confirm
// are kept in stripe.jsonl and answered as Stripe answers a declined card (402, card_error card_declined), always.
using System.Linq;
using System.Net;
using System.Web;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class Stripe : IStandIn
    {
        public string Prefix => "stripe";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var path = context.Request.Url.AbsolutePath.Trim('/').Split('/').Skip(1).ToArray();
            if (!(context.Request.Headers["Authorization"] ?? "").StartsWith("Bearer sk_"))
            {
                Error(context, 401, "invalid_request_error", null, "Invalid API Key provided.");
                return;
            }
            bool create = path.Length == 2 && path[1] == "payment_intents";
            bool confirm = path.Length == 4 && path[1] == "payment_intents" && path[3] == "confirm";
            if (context.Request.HttpMethod != "POST" || path[0] != "v1" || !(create || confirm))
            {
                Error(context, 404, "invalid_request_error", null, "Unrecognized request URL (" + context.Request.HttpMethod + ": " + context.Request.Url.AbsolutePath + ").");
                return;
            }
            var form = HttpUtility.ParseQueryString(body);
            records.Keep(Prefix, create
                ? (object)new { call = "create", amount = form["amount"], currency = form["currency"], payment_method = form["payment_method"], confirm = form["confirm"], description = form["description"] }
                : new { call = "confirm", payment_intent = path[2] });
            Error(context, 402, "card_error", "card_declined", "Your card was declined.");
        }

        private static void Error(HttpListenerContext context, int status, string type, string code, string message)
        {
            var error = new JObject { ["type"] = type, ["message"] = message };
            if (code != null)
            {
                error["code"] = code;
                error["decline_code"] = "generic_decline";
            }
            Program.Reply(context, status, "application/json", new JObject { ["error"] = error }.ToString());
        }
    }
}
