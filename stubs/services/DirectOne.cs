// Stand-in for DirectOne's hosted payment page (not the real service), a billing service: the order form (vendor_name,
// product fields "quantity,price", return_link_url) is kept in directone.jsonl and answered with a page that sends the
// buyer to the return link, the card declined, always: as DirectOne does, the link's payment_status, payment_number,
// payment_reference and summary_code arguments are given the payment's values (summary_code 1: declined).
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace OutsideServices
{
    public class DirectOne : IStandIn
    {
        private static readonly string[] Reserved = { "vendor_name", "payment_reference", "print_zero_qty", "payment_alert", "return_link_text", "return_link_url",
            "reply_link_url", "information_fields", "hidden_fields", "required_fields" };
        private int lastNumber = 100000;

        public string Prefix => "directone";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var form = HttpUtility.ParseQueryString(body);
            var products = form.AllKeys.Where(k => k != null && !Reserved.Contains(k) && Regex.IsMatch(form[k] ?? "", @"^\d+,\d+(\.\d+)?$")).ToDictionary(k => k, k => form[k]);
            decimal total = products.Values.Sum(v => decimal.Parse(v.Split(',')[0], CultureInfo.InvariantCulture) * decimal.Parse(v.Split(',')[1], CultureInfo.InvariantCulture));
            records.Keep(Prefix, new { vendor_name = form["vendor_name"], payment_reference = form["payment_reference"], products, total, return_link_url = form["return_link_url"] });
            if (string.IsNullOrEmpty(form["vendor_name"]) || string.IsNullOrEmpty(form["return_link_url"]))
            {
                Program.Reply(context, 400, "text/html", "<html><body><h1>DirectOne</h1><p>The vendor_name and return_link_url fields are required.</p></body></html>");
                return;
            }
            var link = new Uri(form["return_link_url"]);
            var arguments = HttpUtility.ParseQueryString(link.Query);
            string number = Interlocked.Increment(ref lastNumber).ToString(CultureInfo.InvariantCulture);
            foreach (var value in new[] { ("payment_status", "declined"), ("payment_number", number), ("payment_reference", form["payment_reference"] ?? ""), ("summary_code", "1") })
                if (arguments.AllKeys.Contains(value.Item1)) arguments[value.Item1] = value.Item2;
            string url = link.GetLeftPart(UriPartial.Path) + "?" + string.Join("&", arguments.AllKeys.Select(k => HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(arguments[k])));
            ReturnPage.Redirect(context, "DirectOne (stand-in)", "The card was declined: " + total.ToString("0.00", CultureInfo.InvariantCulture) + " was not paid.", url);
        }
    }
}
