// Stand-in for Paperless Transactions' capture API (not the real service), a billing service: each capture with a
// TerminalKey is kept in paperless.jsonl (totals and card) and answered as declined, always.
using System.Net;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class Paperless : IStandIn
    {
        public string Prefix => "paperless";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            if (string.IsNullOrEmpty(context.Request.Headers["TerminalKey"]))
            {
                Program.Reply(context, 401, "application/json", "{\"message\":\"E100 - Invalid terminal key\"}");
                return;
            }
            var request = JObject.Parse(body);
            records.Keep(Prefix, new { testFlag = context.Request.Headers["TestFlag"], totals = request["totals"], card = request.SelectToken("transactions.CCInfo") });
            Program.Reply(context, 200, "application/json", "{\"isApproved\":false,\"statusCode\":\"D\",\"message\":\"D05 - Declined\"}");
        }
    }
}
