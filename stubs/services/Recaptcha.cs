// Stand-in for Google reCAPTCHA v3 (not the real service): GET api.js answers a small script whose
// grecaptcha.execute gives a token this stand-in issued for that script; POST api/siteverify (secret, response) answers
// success with a score of 0.9 for a token it issued and not yet checked, and the service's error codes otherwise. Each
// check is kept in recaptcha.jsonl.
using System;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;

namespace OutsideServices
{
    public class Recaptcha : IStandIn
    {
        private readonly HashSet<string> issued = new HashSet<string>();

        public string Prefix => "recaptcha";

        public void Handle(System.Net.HttpListenerContext context, string body, Records records)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (path.EndsWith("/api.js"))
            {
                string token = "stand-in-" + Guid.NewGuid().ToString("N");
                lock (issued) issued.Add(token);
                Program.Reply(context, 200, "application/javascript", "var grecaptcha = { ready: function (f) { f(); }, execute: function (key, options) { return Promise.resolve("
                    + JsonConvert.SerializeObject(token) + "); } };");
            }
            else if (path.EndsWith("/api/siteverify") && context.Request.HttpMethod == "POST")
            {
                var form = HttpUtility.ParseQueryString(body);
                string secret = form["secret"], response = form["response"];
                bool known;
                lock (issued) known = response != null && issued.Remove(response);
                string error = string.IsNullOrEmpty(secret) ? "missing-input-secret" : string.IsNullOrEmpty(response) ? "missing-input-response"
                    : known ? null : "invalid-input-response";
                records.Keep(Prefix, new { response, success = error == null });
                Program.Reply(context, 200, "application/json", error == null
                    ? JsonConvert.SerializeObject(new { success = true, score = 0.9, action = "booking", challenge_ts = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"), hostname = context.Request.Url.Host })
                    : JsonConvert.SerializeObject(new Dictionary<string, object> { { "success", false }, { "error-codes", new[] { error } } }));
            }
            else
            {
                Program.Reply(context, 404, "text/plain", "not found");
            }
        }
    }
}
