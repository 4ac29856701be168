/*
 * Handles a PayPal webhook request in a fixed order. It accepts only POST, reads the tab module id
 * from the query, loads the module and its PayPal settings, and builds a PayPalWebhookProcessor.
 * It then turns the processor's result into an HTTP status and writes one audit line for the
 * booking. Any exception becomes a retry, so PayPal can deliver the notification again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Framework;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    /// <summary>
    /// The DotNetNuke HTTP entry point for PayPal's webhooks on Event Planner bookings, served as an
    /// .ashx handler under the module folder.
    ///
    /// URL per module instance:
    ///   /DesktopModules/EventPlannerModule/Providers/Checkout/PayPalCheckout/WebhookListener.ashx?tabmoduleid=123
    /// </summary>
    public class WebhookListener : IHttpHandler
    {
        /// <summary>Path (relative to the site root) that the webhook URL is built from.</summary>
        public const string ListenerPath =
            "DesktopModules/EventPlannerModule/Providers/Checkout/PayPalCheckout/WebhookListener.ashx";

        /// <summary>PayPal's standard signature headers, passed on for verification.</summary>
        private static readonly string[] SignatureHeaders = {
            "PAYPAL-AUTH-ALGO", "PAYPAL-CERT-URL", "PAYPAL-TRANSMISSION-ID",
            "PAYPAL-TRANSMISSION-SIG", "PAYPAL-TRANSMISSION-TIME"
        };

        /// <summary>The URL of the webhook listener for a module instance.</summary>
        public static string BuildListenerUrl(string siteRoot, int tabModuleId)
        {
            // The trailing '/' is trimmed from siteRoot so the path doesn't get a double slash;
            // tab module 123 ends in "WebhookListener.ashx?tabmoduleid=123".
            return siteRoot.TrimEnd('/') + "/" + ListenerPath + "?tabmoduleid=" + tabModuleId.ToString(CultureInfo.InvariantCulture);
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";

            // Other methods get 405 before the body or query is read.
            if (!string.Equals(context.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.StatusCode = 405;
                return;
            }

            int tabModuleId;
            // A missing, non-numeric, zero or negative id gets 400.
            if (!int.TryParse(context.Request.QueryString["tabmoduleid"], NumberStyles.Integer, CultureInfo.InvariantCulture, out tabModuleId) || tabModuleId <= 0)
            {
                CVLog.Warn("PayPal webhook received without a valid tabmoduleid");
                context.Response.StatusCode = 400;
                return;
            }

            PayPalWebhookResult result;
            // The processor stays null when an exception comes before it is built; the audit step
            // then does nothing.
            PayPalWebhookProcessor processor = null;
            string failure = null;
            try
            {
                result = Process(context, tabModuleId, out processor);
            }
            catch (Exception ex)
            {
                // An unexpected exception is answered like a transient failure, so PayPal keeps
                // sending the notification. Its message goes into the audit line.
                CVLog.Error(ex);
                DotNetNuke.Services.Exceptions.Exceptions.LogException(ex);
                result = PayPalWebhookResult.RetryLater;
                failure = ex.Message;
            }

            // Processed gives 200, Rejected gives 400, and RetryLater or an exception gives 500.
            var statusCode = result == PayPalWebhookResult.Processed ? 200
                : result == PayPalWebhookResult.Rejected ? 400
                : 500;
            context.Response.StatusCode = statusCode;

            // This runs after the status is set, and its own exceptions are caught, so the reply
            // PayPal gets never changes.
            LogToBookingAudit(processor, tabModuleId, result, statusCode, failure);
        }

        /// <summary>
        /// Writes one line to the booking's checkout log for any notification that resolved to a
        /// booking – processed, rejected, or given back to PayPal to retry. One that never identified
        /// a booking is <i>not</i> logged here.
        /// </summary>
        private static void LogToBookingAudit(PayPalWebhookProcessor processor, int tabModuleId,
            PayPalWebhookResult result, int statusCode, string error)
        {
            // Notifications that never reached a booking have no audit line to write to.
            if (processor == null || processor.BookingId <= 0) return;
            try
            {
                var line = string.Format(CultureInfo.InvariantCulture,
                    "PayPal webhook {0} (event id {1}, module {2}) received; result {3}, replied HTTP {4}{5}",
                    processor.EventType ?? "(unknown)", processor.EventId ?? "(unknown)",
                    tabModuleId, result, statusCode,
                    result == PayPalWebhookResult.RetryLater ? "; PayPal will retry" : "");
                // The exception message is added only when Process threw.
                if (!string.IsNullOrEmpty(error)) line += ". Error: " + error;
                EventBooking.StoreCheckoutLoggingMessage(processor.BookingId, line);
            }
            catch (Exception ex)
            {
                // Auditing must never be the reason a webhook fails (and must not change the HTTP
                // status PayPal gets back) – log it ourselves and carry on.
                CVLog.Error(ex);
            }
        }

        private static PayPalWebhookResult Process(HttpContext context, int tabModuleId, out PayPalWebhookProcessor processor)
        {
            // The processor stays null for requests rejected before it is built.
            processor = null;

            string rawBody;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                // The raw text is passed on unchanged, because the signature check is made against
                // the body exactly as received.
                rawBody = reader.ReadToEnd();
            }

            // Lookups ignore case; a header the request lacks is stored as null, not left out.
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var name in SignatureHeaders)
            {
                headers[name] = context.Request.Headers[name];
            }

            // The module instance decides which PayPal account this notification is for.
            var tabModule = ServiceLocator<IModuleController, ModuleController>.Instance.GetTabModule(tabModuleId);
            // A missing or deleted module gets Rejected, which becomes 400.
            if (tabModule == null || tabModule.IsDeleted)
            {
                CVLog.Warn("PayPal webhook for tab module {0}, which doesn't exist", tabModuleId);
                return PayPalWebhookResult.Rejected;
            }

            // Portal settings are set up before the event settings are loaded.
            EnsurePortalSettings(context, tabModule.PortalID);

            var settings = EventController.GetEventSettingsByTabModuleId(tabModuleId);
            // Missing or invalid PayPal settings make verification impossible, so the request is
            // rejected.
            if (settings == null || settings.PayPalCheckoutSettings == null || !settings.PayPalCheckoutSettings.IsValid())
            {
                CVLog.Warn("PayPal webhook for tab module {0}, but PayPal Checkout isn't configured there", tabModuleId);
                return PayPalWebhookResult.Rejected;
            }

            var controller = new PayPalCheckoutController(settings);
            // The controller serves as the booking actions, and the API is built from the same
            // module's settings.
            processor = new PayPalWebhookProcessor(
                PayPalCheckoutController.CreateApi(settings.PayPalCheckoutSettings),
                controller,
                settings.PayPalCheckoutSettings.WebhookId,
                tabModuleId,
                message => CVLog.Debug("PayPal webhook (tab module {0}): {1}", tabModuleId, message));
            return processor.Process(rawBody, headers);
        }

        /// <summary>
        /// Sets HttpContext.Current.Items["PortalSettings"] for the tab module's portal, since a
        /// handler isn't a DNN page request.
        /// </summary>
        private static void EnsurePortalSettings(HttpContext context, int portalId)
        {
            // Existing portal settings are kept when they already belong to this portal.
            if (context.Items["PortalSettings"] is PortalSettings existing && existing.PortalId == portalId)
            {
                return;
            }
            context.Items["PortalSettings"] = new PortalSettings(portalId);
        }

        /// <summary>
        /// The handler has no instance fields and does all its work in static methods and locals,
        /// so one instance can serve many requests.
        /// </summary>
        public bool IsReusable { get { return true; } }
    }
}
