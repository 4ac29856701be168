// Stand-in for the Heartland gateway as stubs/SecureSubmit (the SDK's stand-in) speaks to it, a billing service: /token
// answers a token for the card, /credit/sale and /check/sale are kept in heartland.jsonl with the card or account they
// pay with, and declined, always.
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class HeartLand : IStandIn
    {
        private readonly Dictionary<string, JObject> cards = new Dictionary<string, JObject>();

        public string Prefix => "heartland";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            // Only a missing or empty header, or a bare "Basic ", is refused; the key itself is
            // never checked, unlike the real gateway, which answers an authentication error for a
            // key it does not know.
            if (string.IsNullOrEmpty(context.Request.Headers["Authorization"]) || context.Request.Headers["Authorization"] == "Basic ")
            {
                Program.Reply(context, 401, "application/json", "{\"message\":\"Authentication error. Please double check your service configuration.\"}");
                return;
            }
            var request = JObject.Parse(body);
            if (path.EndsWith("/token"))
            {
                string token = "supt_" + Guid.NewGuid().ToString("N");
                lock (cards) cards[token] = request;
                Program.Reply(context, 200, "application/json", new JObject { ["token_value"] = token }.ToString());
            }
            else if (path.EndsWith("/credit/sale"))
            {
                JObject card;
                lock (cards) cards.TryGetValue((string)request["token"] ?? "", out card);
                records.Keep(Prefix, new { call = "credit", amount = (decimal)request["amount"], currency = (string)request["currency"], card, cardHolder = request["cardHolder"] });
                Program.Reply(context, 200, "application/json", "{\"ResponseCode\":\"05\",\"ResponseText\":\"DECLINE\",\"AuthorizationCode\":\"\",\"ReferenceNumber\":\"\"}");
            }
            else if (path.EndsWith("/check/sale"))
            {
                records.Keep(Prefix, new { call = "check", amount = (decimal)request["amount"], check = request["check"] });
                Program.Reply(context, 200, "application/json", "{\"ResponseCode\":\"1\",\"ResponseText\":\"Transaction Declined\",\"AuthorizationCode\":\"\",\"ReferenceNumber\":\"\"}");
            }
            else
            {
                Program.Reply(context, 400, "application/json", "{\"message\":\"Unknown request.\"}");
            }
        }
    }
}
