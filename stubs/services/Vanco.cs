// Stand-in for Vanco's payment APIs (not the real service), a billing service: /tokenize keeps the card in vanco.jsonl
// and answers a payment method token; /v1/payments keeps the payment and answers it as declined, always.
using System;
using System.Net;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class Vanco : IStandIn
    {
        public string Prefix => "vanco";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (!(context.Request.Headers["Authorization"] ?? "").StartsWith("Bearer ") || string.IsNullOrEmpty(context.Request.Headers["PCCT"]))
            {
                Program.Reply(context, 401, "application/json", "{\"message\":\"Unauthorized.\"}");
                return;
            }
            var request = JObject.Parse(body);
            if (path.EndsWith("/tokenize"))
            {
                records.Keep(Prefix, new { call = "tokenize", card = request });
                Program.Reply(context, 200, "application/json", new JObject { ["paymentMethodToken"] = "pmt_" + Guid.NewGuid().ToString("N") }.ToString());
            }
            else if (path.EndsWith("/v1/payments"))
            {
                records.Keep(Prefix, new { call = "payment", payment = request });
                Program.Reply(context, 402, "application/json", "{\"message\":\"The card was declined.\"}");
            }
            else
            {
                Program.Reply(context, 404, "application/json", "{\"message\":\"Not found.\"}");
            }
        }
    }
}
