// Stand-in for Elavon's Virtual Merchant (not the real service), a billing service: the shop's sale form (ssl_* fields,
// receipts posted back) is kept in virtualmerchant.jsonl, the card number masked, and answered with a page whose form
// posts the declined result (ssl_result 1) to the form's decline receipt address, always.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;

namespace OutsideServices
{
    public class VirtualMerchant : IStandIn
    {
        public string Prefix => "virtualmerchant";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var form = HttpUtility.ParseQueryString(body);
            var fields = form.AllKeys.Where(k => k != null && k != "ssl_pin").ToDictionary(k => k, k => form[k]);
            if (fields.TryGetValue("ssl_card_number", out string card) && card.Length > 4) fields["ssl_card_number"] = new string('*', card.Length - 4) + card.Substring(card.Length - 4);
            records.Keep(Prefix, fields);
            if (string.IsNullOrEmpty(form["ssl_merchant_id"]) || string.IsNullOrEmpty(form["ssl_user_id"]) || string.IsNullOrEmpty(form["ssl_pin"]))
            {
                Program.Reply(context, 200, "text/html", "<html><body><h1>Virtual Merchant</h1><p>errorCode 4000: The VirtualMerchant ID and/or User ID supplied in the authorization request is invalid.</p></body></html>");
                return;
            }
            var result = new Dictionary<string, string>
            {
                ["ssl_result"] = "1",
                ["ssl_result_message"] = "DECLINED",
                ["ssl_amount"] = form["ssl_amount"] ?? "",
                ["ssl_invoice_number"] = form["ssl_invoice_number"] ?? "",
                ["ssl_txn_id"] = Guid.NewGuid().ToString().ToUpperInvariant(),
                ["ssl_approval_code"] = ""
            };
            string url = form["ssl_receipt_decl_post_url"] ?? form["ssl_receipt_decl_get_url"];
            if (form["ssl_receipt_decl_method"] == "POST" && !string.IsNullOrEmpty(url))
                ReturnPage.Post(context, "Virtual Merchant (stand-in)", "The card was declined.", url, result);
            else
                Program.Reply(context, 200, "text/html", "<html><body><h1>Virtual Merchant</h1><p>" + string.Join("<br />", result.Select(r => HttpUtility.HtmlEncode(r.Key + "=" + r.Value))) + "</p></body></html>");
        }
    }
}
