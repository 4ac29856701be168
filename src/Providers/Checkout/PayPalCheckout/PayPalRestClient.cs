/*
 * Wraps the PayPal REST endpoints for orders, captures, webhooks and webhook verification behind
 * IPayPalApi, so callers get a PayPalApiResponse instead of an exception. Every call except the
 * token request goes through Call, which first fetches an OAuth client-credentials token when none
 * is held or it has expired. Send then makes the HTTPS request and turns any status, body or
 * transport failure into a response object. The token and its expiry are instance state shared by
 * all calls on one client, so a client reuses a single token until shortly before PayPal says it
 * lapses.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    /// <summary>The PayPal REST calls the checkout, the webhook processor and the admin panel make.</summary>
    public interface IPayPalApi
    {
        PayPalApiResponse CreateOrder(string json, string requestId);
        PayPalApiResponse GetOrder(string id);
        PayPalApiResponse CaptureOrder(string id, string requestId);
        PayPalApiResponse GetCapture(string id);
        bool VerifyWebhookSignature(string webhookId, string rawBody, IDictionary<string, string> headers, out PayPalApiResponse response);
        bool TryGetAccessToken(out PayPalApiResponse response);
        PayPalApiResponse CreateWebhook(string url, string[] events);
        PayPalApiResponse ListWebhooks();
        PayPalApiResponse DeleteWebhook(string id);
    }

    /// <summary>One answer of the PayPal REST API; StatusCode 0 means PayPal couldn't be reached.</summary>
    public class PayPalApiResponse
    {
        /// <summary>
        /// StatusCode is 0 when no answer could be read; otherwise it is the real HTTP status, 4xx
        /// and 5xx included.
        /// </summary>
        public int StatusCode { get; set; }
        public JObject Body { get; set; }
        public string DebugId { get; set; }

        public bool IsSuccess
        {
            get { return StatusCode >= 200 && StatusCode < 300; }
        }

        /// <summary>PayPal's error name (e.g. UNPROCESSABLE_ENTITY), or the OAuth error code.</summary>
        public string ErrorName
        {
            // A REST error carries "name" and an OAuth error carries "error", so the second serves
            // as the fallback.
            get { return Body == null ? null : (string)Body["name"] ?? (string)Body["error"]; }
        }

        /// <summary>Whether one of the error details carries the issue, e.g. INSTRUMENT_DECLINED.</summary>
        public bool HasIssue(string issue)
        {
            // No body, or a body without a details array, means no issue.
            JArray details = Body == null ? null : Body["details"] as JArray;
            return details != null && details.Any(d => string.Equals((string)d["issue"], issue, StringComparison.OrdinalIgnoreCase));
        }

        public string Describe()
        {
            // Without a JSON body only the status and debug id can be reported, for example for an
            // HTML error page.
            if (Body == null) return string.Format("HTTP {0}, debug_id {1}", StatusCode, DebugId);
            string issues = Body["details"] is JArray details ? string.Join(", ", details.Select(d => (string)d["issue"])) : null;
            string message = (string)Body["message"] ?? (string)Body["error_description"];
            // For example, a 422 named UNPROCESSABLE_ENTITY with one INSTRUMENT_DECLINED issue
            // reads "HTTP 422 UNPROCESSABLE_ENTITY: " then the message, " (INSTRUMENT_DECLINED),
            // debug_id " and the id.
            return string.Format("HTTP {0} {1}: {2}{3}, debug_id {4}", StatusCode, ErrorName, message,
                string.IsNullOrEmpty(issues) ? "" : " (" + issues + ")", DebugId);
        }
    }

    /// <summary>
    /// The PayPal REST API over HTTPS with an OAuth client-credentials token, kept until shortly before it expires.
    /// </summary>
    public class PayPalRestClient : IPayPalApi
    {
        private readonly PayPalCheckoutSettings settings;
        private readonly string baseUrl;
        /// <summary>
        /// The held token and the UTC time from which Call fetches a new one. Both start empty, so
        /// the first call on a new client always requests a token.
        /// </summary>
        private string accessToken;
        private DateTime tokenExpires;

        /// <param name="baseUrl">The API's address; null for the PayPalApiUrl setting, else PayPal's live or sandbox API.</param>
        public PayPalRestClient(PayPalCheckoutSettings settings, string baseUrl)
        {
            this.settings = settings;
            // The explicit argument wins, then the PayPalApiUrl appSettings key, then UseSandbox's
            // choice of sandbox or live. The trailing slash is dropped because every path starts
            // with one.
            this.baseUrl = (baseUrl ?? ConfigurationManager.AppSettings["PayPalApiUrl"] ?? (settings.UseSandbox ? "https://api-m.sandbox.paypal.com" : "https://api-m.paypal.com")).TrimEnd('/');
        }

        public PayPalApiResponse CreateOrder(string json, string requestId)
        {
            return Call("POST", "/v2/checkout/orders", json, requestId);
        }

        public PayPalApiResponse GetOrder(string id)
        {
            // The id is escaped so that characters such as a slash can't change the path.
            return Call("GET", "/v2/checkout/orders/" + Uri.EscapeDataString(id), null, null);
        }

        public PayPalApiResponse CaptureOrder(string id, string requestId)
        {
            // The capture posts an empty JSON object, and having a body also makes Send set the
            // content type.
            return Call("POST", "/v2/checkout/orders/" + Uri.EscapeDataString(id) + "/capture", "{}", requestId);
        }

        public PayPalApiResponse GetCapture(string id)
        {
            return Call("GET", "/v2/payments/captures/" + Uri.EscapeDataString(id), null, null);
        }

        public bool VerifyWebhookSignature(string webhookId, string rawBody, IDictionary<string, string> headers, out PayPalApiResponse response)
        {
            response = null;
            JObject webhookEvent;
            try
            {
                // The event is parsed so that it is embedded in the verification request as a JSON
                // object, not as a string.
                webhookEvent = JObject.Parse(rawBody);
            }
            catch (JsonException)
            {
                // A body that isn't JSON fails without calling PayPal and leaves response null.
                return false;
            }
            // Missing headers, or a null dictionary, give null fields for PayPal to judge. The
            // lookup is only as case-insensitive as the comparer of the dictionary passed in.
            Func<string, string> header = name => headers != null && headers.TryGetValue(name, out string value) ? value : null;
            var request = new JObject
            {
                ["auth_algo"] = header("PAYPAL-AUTH-ALGO"),
                ["cert_url"] = header("PAYPAL-CERT-URL"),
                ["transmission_id"] = header("PAYPAL-TRANSMISSION-ID"),
                ["transmission_sig"] = header("PAYPAL-TRANSMISSION-SIG"),
                ["transmission_time"] = header("PAYPAL-TRANSMISSION-TIME"),
                ["webhook_id"] = webhookId,
                ["webhook_event"] = webhookEvent
            };
            response = Call("POST", "/v1/notifications/verify-webhook-signature", request.ToString(Formatting.None), null);
            // Only a 2xx answer whose verification_status is SUCCESS, in any letter case, counts
            // as verified. A FAILURE status and an unreachable PayPal both return false, with the
            // answer left in response.
            return response.IsSuccess && response.Body != null
                && string.Equals((string)response.Body["verification_status"], "SUCCESS", StringComparison.OrdinalIgnoreCase);
        }

        public bool TryGetAccessToken(out PayPalApiResponse response)
        {
            // The token request goes straight to Send with the client id and secret as Basic
            // credentials, because Call would first try to fetch a token for it.
            response = Send("POST", "/v1/oauth2/token", "grant_type=client_credentials", "application/x-www-form-urlencoded",
                "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(settings.ClientId + ":" + settings.ClientSecret)), null);
            // On failure the previously held token and expiry are left untouched.
            if (!response.IsSuccess || response.Body == null || string.IsNullOrEmpty((string)response.Body["access_token"])) return false;
            accessToken = (string)response.Body["access_token"];
            int seconds = (int?)response.Body["expires_in"] ?? 0;
            // The token is treated as expiring a minute early, so expires_in 32400 gives 32340
            // seconds. A missing value, or one of 60 or less, sets the expiry to now, so the next
            // call fetches again.
            tokenExpires = DateTime.UtcNow.AddSeconds(Math.Max(0, seconds - 60));
            return true;
        }

        public PayPalApiResponse CreateWebhook(string url, string[] events)
        {
            // Each event name becomes an object with a "name" property inside event_types.
            var request = new JObject
            {
                ["url"] = url,
                ["event_types"] = new JArray(events.Select(e => new JObject { ["name"] = e }))
            };
            return Call("POST", "/v1/notifications/webhooks", request.ToString(Formatting.None), null);
        }

        public PayPalApiResponse ListWebhooks()
        {
            return Call("GET", "/v1/notifications/webhooks", null, null);
        }

        public PayPalApiResponse DeleteWebhook(string id)
        {
            return Call("DELETE", "/v1/notifications/webhooks/" + Uri.EscapeDataString(id), null, null);
        }

        /// <summary>A JSON call with the bearer token, fetched first when there is none or it has expired.</summary>
        private PayPalApiResponse Call(string method, string path, string json, string requestId)
        {
            // When the token fetch fails, the token answer itself is returned, so the caller sees,
            // for example, a 401 invalid_client instead of the result of its own call.
            if (accessToken == null || DateTime.UtcNow >= tokenExpires)
            {
                PayPalApiResponse tokenResponse;
                if (!TryGetAccessToken(out tokenResponse)) return tokenResponse;
            }
            return Send(method, path, json, "application/json", "Bearer " + accessToken, requestId);
        }

        private PayPalApiResponse Send(string method, string path, string body, string contentType, string authorization, string requestId)
        {
            var result = new PayPalApiResponse();
            HttpWebResponse response = null;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(baseUrl + path);
                request.Method = method;
                request.Accept = "application/json";
                // The 60000 ms limit applies to getting the request stream and to getting the
                // response.
                request.Timeout = 60000;
                request.Headers.Add("Authorization", authorization);
                // A non-empty requestId is sent as PayPal-Request-Id so PayPal can match a
                // repeated create or capture to the first one; an empty one sends no header.
                if (!string.IsNullOrEmpty(requestId)) request.Headers.Add("PayPal-Request-Id", requestId);
                if (PayPalCheckoutController.PartnerAttributionId != null) request.Headers.Add("PayPal-Partner-Attribution-Id", PayPalCheckoutController.PartnerAttributionId);
                // Every POST asks for the full representation, so created and captured orders come
                // back whole, with their purchase units and captures.
                if (method == "POST") request.Headers.Add("Prefer", "return=representation");
                // GET and DELETE calls have no body and so send no content type.
                if (body != null)
                {
                    request.ContentType = contentType;
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    using (Stream stream = request.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
                }
                try
                {
                    // HttpWebRequest throws on 4xx and 5xx. The error's own response is taken so
                    // that its status and JSON body are read just like a success.
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    response = (HttpWebResponse)ex.Response;
                }
                result.StatusCode = (int)response.StatusCode;
                result.DebugId = response.Headers["PayPal-Debug-Id"];
                string text;
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8)) text = reader.ReadToEnd();
                // Only text that starts with a brace is parsed, so an empty body or an HTML page
                // leaves Body null.
                if (text.TrimStart().StartsWith("{")) result.Body = JObject.Parse(text);
                // The header's debug id wins, and the body's debug_id is used only when the header
                // is absent.
                if (result.DebugId == null && result.Body != null) result.DebugId = (string)result.Body["debug_id"];
            }
            catch (Exception ex) when (ex is WebException || ex is IOException || ex is JsonException)
            {
                // no answer that could be read: reported as unreachable, so callers treat the outcome as unknown
                result.StatusCode = 0;
                // The exception's text stands in as the message so Describe can still say what
                // went wrong. A JSON parse failure also lands here, which replaces a real status
                // that was already read with 0.
                result.Body = new JObject { ["message"] = ex.Message };
            }
            finally
            {
                // The response is closed in every case, including one taken from a WebException.
                if (response != null) response.Close();
            }
            return result;
        }
    }
}
