// Stand-in for PayPal's Payflow Pro host (not the real service), a billing service: each name-value request (values
// plain or with their length tags, NAME[5]=value) is kept in payflow.jsonl and answered as declined (RESULT=12), always.
using System.Collections.Generic;
using System.Net;

namespace OutsideServices
{
    public class PayFlow : IStandIn
    {
        private int lastId;

        public string Prefix => "payflow";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var fields = Parse(body);
            fields.TryGetValue("PWD", out string password);
            fields.Remove("PWD");
            records.Keep(Prefix, fields);
            // Any non-empty PWD with a USER field passes, unlike the real host, which checks USER,
            // VENDOR, PARTNER and PWD against the merchant account and answers RESULT=1 when they
            // do not match.
            string answer = string.IsNullOrEmpty(password) || !fields.ContainsKey("USER")
                ? "RESULT=1&RESPMSG=User authentication failed"
                : "RESULT=12&PNREF=V" + System.Threading.Interlocked.Increment(ref lastId).ToString("D11") + "&RESPMSG=Declined";
            Program.Reply(context, 200, "text/namevalue", answer);
        }

        private static Dictionary<string, string> Parse(string body)
        {
            var fields = new Dictionary<string, string>();
            int i = 0;
            while (i < body.Length)
            {
                int end = body.IndexOfAny(new[] { '[', '=' }, i);
                if (end < 0) break;
                string name = body.Substring(i, end - i);
                string value;
                if (body[end] == '[')
                {
                    int close = body.IndexOf(']', end);
                    int length = int.Parse(body.Substring(end + 1, close - end - 1));
                    value = body.Substring(close + 2, length);
                    i = close + 2 + length + 1;
                }
                else
                {
                    int amp = body.IndexOf('&', end);
                    if (amp < 0) amp = body.Length;
                    value = body.Substring(end + 1, amp - end - 1);
                    i = amp + 1;
                }
                fields[name] = value;
            }
            return fields;
        }
    }
}
