/*
 * Checks that the payment setup page keeps what an admin chooses. Each test opens the page,
 * selects a gateway or PayPal provider in its own postback so that provider's fields appear, and
 * posts the fields with the save link. It then reopens the page and reads the form back through
 * AssertKept. Fields that belong to one gateway are posted under the gateway key and a dollar
 * sign, and AssertKept matches each short key to the page's full field name before comparing.
 */
using System.Collections.Generic;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // The payment setup (PaymentAdmin through the admin menu) of the main module on page 10 ("Payments Desk"), which only
    // these tests set up: a gateway chosen with its settings is kept when the page is opened again.
    public class PaymentSetupTests
    {
        /// <summary>
        /// Leaves the page loaded in the browser, so callers go on with admin.Html and PostBack
        /// rather than the returned HTML.
        /// </summary>
        private static string Open(Browser admin)
        {
            // the admin menu's "Payment" link
            return admin.Get("Default.aspx?tabid=10&mid=10&ctl=Edit&PageId=PaymentAdmin");
        }

        /// <summary>
        /// Reopens the page and looks up each expected key through Browser.FieldName. A field
        /// missing from the form is compared as null, so a value that wasn't kept fails the Equal
        /// assert instead of throwing.
        /// </summary>
        private static void AssertKept(Browser admin, IDictionary<string, string> expected)
        {
            Open(admin);
            var fields = Browser.FormFields(admin.Html);
            foreach (var field in expected)
                Assert.Equal(field.Value, fields.TryGetValue(Browser.FieldName(fields, field.Key), out string value) ? value : null);
        }

        [Fact]
        public void HostedGatewayChosenWithItsSettingsIsKept()
        {
            // Each gateway key maps to the fields of its own settings panel. Checkboxes are posted
            // as "on".
            var gateways = new Dictionary<string, Dictionary<string, string>>
            {
                ["SagePayForm"] = new Dictionary<string, string> { ["txtVendor"] = "eventplanner", ["txtEncryptionPassword"] = "0123456789abcdef", ["chkUseSandbox"] = "on" },
                ["PaymentExpressPxPay"] = new Dictionary<string, string> { ["txtPxPayUserId"] = "EventsNZ", ["txtPxPayKey"] = "pxpay-key" },
                ["DirectOneHostedPayment"] = new Dictionary<string, string> { ["txtVendorName"] = "eventsau", ["chkUseSandbox"] = "on" },
                ["VirtualMerchant"] = new Dictionary<string, string> { ["txtMerchantId"] = "600001", ["txtUserId"] = "webpage", ["txtPin"] = "PIN42", ["chkUseSandbox"] = "on" }
            };
            using (var admin = ModuleSetup.Admin())
            {
                ModuleSetup.SaveSettings(admin, 10, 10);
                // All gateways are saved in turn on the same page, each over the previous choice,
                // and each pass checks only its own gateway's fields.
                foreach (var gateway in gateways)
                {
                    Open(admin);
                    // The gateway is chosen in its own postback so the page shows that gateway's
                    // fields before they are filled.
                    admin.PostBack("$target:ddlPaymentGateways", new Dictionary<string, string> { ["ddlPaymentGateways"] = gateway.Key });
                    var settings = new Dictionary<string, string>();
                    // Nests each field under its gateway, e.g. key K and field txtPin give
                    // "K$txtPin".
                    foreach (var field in gateway.Value) settings[gateway.Key + "$" + field.Key] = field.Value;
                    admin.PostBack("$target:lnkSave", settings);
                    Assert.Contains("The payment settings are saved", admin.Html);

                    // The copy leaves the posted settings untouched and adds the dropdown, which
                    // must show the gateway just saved.
                    AssertKept(admin, new Dictionary<string, string>(settings) { ["ddlPaymentGateways"] = gateway.Key });
                }
            }
        }

        [Fact]
        public void PayPalProviderChosenWithItsSettingsIsKept()
        {
            using (var admin = ModuleSetup.Admin())
            {
                ModuleSetup.SaveSettings(admin, 10, 10);
                Open(admin);
                // The accept box and the provider choice are posted one at a time, before the
                // provider's own fields are filled and saved.
                admin.PostBack("$target:chkAcceptPaypal", new Dictionary<string, string> { ["chkAcceptPaypal"] = "on" });
                admin.PostBack("$target:rblPayPalProvider", new Dictionary<string, string> { ["rblPayPalProvider"] = "PayPalStandard" });
                admin.PostBack("$target:lnkSave", new Dictionary<string, string> { ["PayPalStandard$txtBusinessAccount"] = "sales@example.com", ["PayPalStandard$chkUseSandbox"] = "on" });
                Assert.Contains("The payment settings are saved", admin.Html);
                // The sandbox box is posted but not among the values checked here.
                AssertKept(admin, new Dictionary<string, string> { ["chkAcceptPaypal"] = "on", ["rblPayPalProvider"] = "PayPalStandard", ["PayPalStandard$txtBusinessAccount"] = "sales@example.com" });

                // PayPal Checkout checks the REST app's credentials with PayPal (the stand-in) as it saves them
                admin.PostBack("$target:rblPayPalProvider", new Dictionary<string, string> { ["rblPayPalProvider"] = "PayPalCheckout" });
                // Client id, secret and brand name go without a provider prefix, unlike the
                // sandbox box.
                admin.PostBack("$target:lnkSave", new Dictionary<string, string> { ["txtClientId"] = "client-1", ["txtClientSecret"] = "secret-1", ["txtBrandName"] = "Events Ltd", ["PayPalCheckout$chkUseSandbox"] = "on" });
                Assert.Contains("The payment settings are saved", admin.Html);
                Assert.Contains("Connected to PayPal (sandbox)", admin.Html);
                AssertKept(admin, new Dictionary<string, string> { ["rblPayPalProvider"] = "PayPalCheckout", ["txtClientId"] = "client-1", ["txtBrandName"] = "Events Ltd", ["PayPalCheckout$chkUseSandbox"] = "on" });
                // The secret isn't shown back as a field value; the page only says that one is
                // saved.
                Assert.Contains("A secret is saved", admin.Html);
            }
        }
    }
}
