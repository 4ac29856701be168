// Stand-in for the BurstSMS (transmitsms) send endpoint (not the real service): POST send-sms.json with HTTP Basic
// credentials (API key and secret) and a form body message=..&to=.. keeps each message in burstsms.jsonl and answers
// as the service does, with a message id; without credentials, a message or a number it answers an error.
using System;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace OutsideServices
{
    public class BurstSms : IStandIn
    {
        private int lastId;

        public string Prefix => "burstsms";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            string authorization = context.Request.Headers["Authorization"] ?? "";
            string[] credentials = authorization.StartsWith("Basic ")
                ? Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2)
                : new string[0];
            var form = HttpUtility.ParseQueryString(body);
            if (credentials.Length != 2 || credentials[0] == "" || credentials[1] == "")
            {
                Error(context, 401, "AUTH_FAILED", "Invalid API key or secret");
                return;
            }
            if (string.IsNullOrEmpty(form["message"]) || string.IsNullOrEmpty(form["to"]))
            {
                Error(context, 400, "FIELD_EMPTY", "Required field is empty: " + (string.IsNullOrEmpty(form["message"]) ? "message" : "to"));
                return;
            }
            int id;
            lock (this) id = ++lastId;
            records.Keep(Prefix, new { apiKey = credentials[0], to = form["to"], message = form["message"], message_id = id });
            Program.Reply(context, 200, "application/json", JsonConvert.SerializeObject(new
            {
                message_id = id, send_at = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"), recipients = 1, cost = 0.07, sms = 1,
                error = new { code = "SUCCESS", description = "OK" }
            }));
        }

        private static void Error(HttpListenerContext context, int status, string code, string description)
        {
            Program.Reply(context, status, "application/json", JsonConvert.SerializeObject(new { error = new { code, description } }));
        }
    }
}
