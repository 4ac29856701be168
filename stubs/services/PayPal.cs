// Stand-in for PayPal's REST API for PayPal Checkout (not the real service), a billing service: an OAuth token for any
// client id and secret; orders created with a bearer token are kept in paypal.jsonl, with their return and cancel
// addresses; the buyer's approval page (payer-action link) sends the buyer back to the return address; the capture of an
// approved order is answered with a DECLINED capture, always (a second capture: ORDER_ALREADY_CAPTURED). Orders and
// captures can be read back. No webhook is ever sent, so none verifies (verification_status FAILURE).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class PayPal : IStandIn
    {
        private readonly ConcurrentDictionary<string, bool> tokens = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// Orders, tokens and request ids live only in memory, so a restart forgets them, while
        /// PayPal keeps orders and their captures.
        /// </summary>
        private readonly ConcurrentDictionary<string, JObject> orders = new ConcurrentDictionary<string, JObject>();
        private readonly ConcurrentDictionary<string, string> requestIds = new ConcurrentDictionary<string, string>();
        private readonly object sync = new object();

        public string Prefix => "paypal";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            string path = context.Request.Url.AbsolutePath.Substring(Prefix.Length + 1).TrimEnd('/');
            string method = context.Request.HttpMethod;
            string authorization = context.Request.Headers["Authorization"] ?? "";
            if (path == "/v1/oauth2/token")
            {
                string[] client = authorization.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(':') : new string[0];
                if (client.Length != 2 || client[0].Length == 0 || client[1].Length == 0)
                {
                    Json(context, 401, new JObject { ["error"] = "invalid_client", ["error_description"] = "Client Authentication failed" });
                    return;
                }
                string token = "A21AA" + Guid.NewGuid().ToString("N");
                // The token is kept for the life of the process and never expires, although
                // expires_in is sent; PayPal refuses a token once that time has passed.
                tokens[token] = true;
                Json(context, 200, new JObject { ["scope"] = "https://uri.paypal.com/services/payments/payment", ["access_token"] = token, ["token_type"] = "Bearer", ["app_id"] = "APP-" + client[0], ["expires_in"] = 32400 });
                return;
            }
            if (path == "/checkoutnow")
            {
                // the buyer's approval page
                JObject order = Find(context.Request.QueryString["token"]);
                if (order == null)
                {
                    Program.Reply(context, 404, "text/html", "<html><body><h1>PayPal</h1><p>This order is unknown or has expired.</p></body></html>");
                    return;
                }
                // Any visit approves the order, with no sign-in or confirmation by the buyer as on
                // PayPal's own page.
                lock (sync) order["status"] = "APPROVED";
                string returnUrl = (string)order.SelectToken("payment_source.paypal.experience_context.return_url");
                ReturnPage.Redirect(context, "PayPal (stand-in)", "You approved the payment of " + (string)order.SelectToken("purchase_units[0].amount.value") + " "
                    + (string)order.SelectToken("purchase_units[0].amount.currency_code") + ".", ReturnPage.Append(returnUrl, "token=" + order["id"] + "&PayerID=STANDINPAYER01"));
                return;
            }
            if (!authorization.StartsWith("Bearer ") || !tokens.ContainsKey(authorization.Substring(7)))
            {
                Json(context, 401, new JObject { ["error"] = "invalid_token", ["error_description"] = "Token signature verification failed" });
                return;
            }
            string[] parts = path.Split('/');
            if (method == "POST" && path == "/v2/checkout/orders")
            {
                Create(context, body, records);
            }
            else if (parts.Length == 6 && path.StartsWith("/v2/checkout/orders/") && parts[5] == "capture" && method == "POST")
            {
                Capture(context, parts[4], records);
            }
            else if (parts.Length == 5 && path.StartsWith("/v2/checkout/orders/") && method == "GET")
            {
                JObject order = Find(parts[4]);
                if (order == null) NotFound(context); else lock (sync) Json(context, 200, order);
            }
            else if (parts.Length == 5 && path.StartsWith("/v2/payments/captures/") && method == "GET")
            {
                JObject capture;
                lock (sync) capture = orders.Values.SelectMany(o => o.SelectTokens("purchase_units[*].payments.captures[*]")).OfType<JObject>().FirstOrDefault(c => (string)c["id"] == parts[4]);
                if (capture == null) NotFound(context); else Json(context, 200, capture);
            }
            else if (method == "POST" && path == "/v1/notifications/verify-webhook-signature")
            {
                Json(context, 200, new JObject { ["verification_status"] = "FAILURE" });
            }
            else
            {
                NotFound(context);
            }
        }

        private void Create(HttpListenerContext context, string body, Records records)
        {
            string requestId = context.Request.Headers["PayPal-Request-Id"];
            if (requestId != null && requestIds.TryGetValue(requestId, out string known))
            {
                lock (sync) Json(context, 200, orders[known]);
                return;
            }
            JObject request = JObject.Parse(body);
            JToken unit = request.SelectToken("purchase_units[0]");
            string returnUrl = (string)request.SelectToken("payment_source.paypal.experience_context.return_url");
            records.Keep(Prefix, new { call = "create", requestId, intent = (string)request["intent"], amount = unit?["amount"], custom_id = (string)unit?["custom_id"],
                invoice_id = (string)unit?["invoice_id"], return_url = returnUrl, cancel_url = (string)request.SelectToken("payment_source.paypal.experience_context.cancel_url") });
            if ((string)request["intent"] != "CAPTURE" || unit?.SelectToken("amount.value") == null || string.IsNullOrEmpty(returnUrl))
            {
                Json(context, 422, Error("UNPROCESSABLE_ENTITY", "MISSING_REQUIRED_PARAMETER", "intent, purchase_units[0].amount and the return_url are required."));
                return;
            }
            string id = Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant();
            string self = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/" + Prefix;
            var order = new JObject
            {
                ["id"] = id,
                ["intent"] = "CAPTURE",
                ["status"] = "PAYER_ACTION_REQUIRED",
                ["purchase_units"] = new JArray(unit.DeepClone()),
                ["payment_source"] = request["payment_source"]?.DeepClone(),
                ["links"] = new JArray(
                    new JObject { ["href"] = self + "/v2/checkout/orders/" + id, ["rel"] = "self", ["method"] = "GET" },
                    new JObject { ["href"] = self + "/checkoutnow?token=" + id, ["rel"] = "payer-action", ["method"] = "GET" })
            };
            orders[id] = order;
            if (requestId != null) requestIds[requestId] = id;
            lock (sync) Json(context, 201, order);
        }

        private void Capture(HttpListenerContext context, string id, Records records)
        {
            JObject order = Find(id);
            if (order == null)
            {
                NotFound(context);
                return;
            }
            lock (sync)
            {
                string status = (string)order["status"];
                if (status == "COMPLETED")
                {
                    Json(context, 422, Error("UNPROCESSABLE_ENTITY", "ORDER_ALREADY_CAPTURED", "Order already captured."));
                    return;
                }
                if (status != "APPROVED")
                {
                    Json(context, 422, Error("UNPROCESSABLE_ENTITY", "ORDER_NOT_APPROVED", "Payer has not yet approved the Order for payment."));
                    return;
                }
                JObject unit = (JObject)order.SelectToken("purchase_units[0]");
                var capture = new JObject
                {
                    ["id"] = Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant(),
                    ["status"] = "DECLINED",
                    ["amount"] = new JObject { ["currency_code"] = unit.SelectToken("amount.currency_code"), ["value"] = unit.SelectToken("amount.value") },
                    ["custom_id"] = unit["custom_id"],
                    ["invoice_id"] = unit["invoice_id"],
                    ["final_capture"] = true,
                    ["supplementary_data"] = new JObject { ["related_ids"] = new JObject { ["order_id"] = id } }
                };
                unit["payments"] = new JObject { ["captures"] = new JArray(capture) };
                order["status"] = "COMPLETED";
                records.Keep(Prefix, new { call = "capture", order = id, capture = capture["id"], status = "DECLINED", amount = capture["amount"], custom_id = (string)unit["custom_id"] });
                Json(context, 201, order);
            }
        }

        private JObject Find(string id)
        {
            return id != null && orders.TryGetValue(id, out JObject order) ? order : null;
        }

        private static JObject Error(string name, string issue, string description)
        {
            return new JObject
            {
                ["name"] = name,
                ["message"] = "The requested action could not be performed, semantically incorrect, or failed business validation.",
                ["debug_id"] = Guid.NewGuid().ToString("N").Substring(0, 13),
                ["details"] = new JArray(new JObject { ["issue"] = issue, ["description"] = description })
            };
        }

        private static void NotFound(HttpListenerContext context)
        {
            Json(context, 404, Error("RESOURCE_NOT_FOUND", "INVALID_RESOURCE_ID", "Specified resource ID does not exist."));
        }

        private static void Json(HttpListenerContext context, int status, JObject body)
        {
            Program.Reply(context, status, "application/json", body.ToString(Newtonsoft.Json.Formatting.None));
        }
    }
}
