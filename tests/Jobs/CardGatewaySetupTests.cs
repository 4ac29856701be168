/*
 * For each of eight card gateways, the test opens the payment setup page as administrator and
 * chooses that gateway in the drop-down by postback. It then fills in the gateway's fields and a
 * currency, saves, reopens the page with a fresh GET, and checks that the drop-down and every
 * field come back with the saved values. All rounds share one admin session and run in dictionary
 * order; each save replaces the chosen gateway, so each reload checks only the gateway that was
 * just saved.
 */
using System.Collections.Generic;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // The administrator's payment setup: choosing a card gateway in the list shows its own settings (its admin control,
    // loaded by name); saving keeps them, and the page shows them again when it is reopened.
    public class CardGatewaySetupTests
    {
        /// <summary>
        /// The setup page is fetched twice in each round: once before choosing the gateway and once
        /// before checking what was kept.
        /// </summary>
        private const string PaymentSetup = "Default.aspx?tabid=1&mid=1&ctl=Edit&PageId=PaymentAdmin";

        [Fact]
        public void EachCardGatewayKeepsItsSettings()
        {
            var gateways = new Dictionary<string, Dictionary<string, string>>
            {
                { "AuthorizeNet", new Dictionary<string, string> { { "txtApiLoginId", "login-1" }, { "txtTransactionKey", "key-1" }, { "chkIsTest", "on" } } },
                { "PayPalPayFlow", new Dictionary<string, string> { { "txtUsername", "user-2" }, { "txtVendor", "vendor-2" }, { "txtPartner", "PayPal" }, { "txtPassword", "pass-2" }, { "chkUseSandbox", "on" } } },
                { "Stripe", new Dictionary<string, string> { { "txtApiKey", "pk_test_3" }, { "txtSecretKey", "sk_test_3" } } },
                { "PaperlessTransactions", new Dictionary<string, string> { { "txtTerminalKey", "terminal-4" }, { "chkUseSandbox", "on" } } },
                { "Vanco", new Dictionary<string, string> { { "txtPct", "pcct-5" }, { "txtSecretKey", "secret-5" }, { "chkUseSandbox", "on" } } },
                { "EwayDirectPayments", new Dictionary<string, string> { { "txtInstallationId", "87654321" }, { "chkUseSandbox", "on" } } },
                { "HeartLandSecureSubmit", new Dictionary<string, string> { { "txtSecretApiKey", "skapi_7" }, { "txtPublicApiKey", "pkapi_7" }, { "txtDeveloperId", "007" }, { "txtVersionNumber", "1.7" }, { "chkUseSandbox", "on" } } },
                { "PineApplePaymentsTransax", new Dictionary<string, string> { { "txtGatewayUserName", "user-8" }, { "txtGatewayPassword", "pass-8" }, { "chkUseSandbox", "on" } } }
            };
            // The module has to be configured before the admin session is opened and any page is
            // requested.
            ModuleSetup.EnsureConfigured();
            using (var admin = ModuleSetup.Admin())
            {
                foreach (var gateway in gateways)
                {
                    // Reloading at the start of each round means the round works from a freshly
                    // served page rather than from the previous save's response.
                    admin.Get(PaymentSetup);
                    // The gateway's own settings control is only on the page after this postback,
                    // so field names looked up below come from the newly chosen control.
                    admin.PostBack("$target:ddlPaymentGateways", new Dictionary<string, string> { { "ddlPaymentGateways", gateway.Key } });
                    // an unticked box is no field of the form yet: it is named as the page names it
                    var changes = new Dictionary<string, string> { { "ddlCurrency", gateway.Key == "EwayDirectPayments" ? "AUD" : "USD" } };
                    // FieldName gets the current page html as well as the parsed fields, so a box
                    // that has no form field yet can still be given a name.
                    foreach (var field in gateway.Value)
                        changes[Browser.FieldName(Browser.FormFields(admin.Html), field.Key, admin.Html)] = field.Value;
                    // The save posts the currency and every field of the gateway in one postback.
                    admin.PostBack("$target:lnkSave", changes);

                    // A plain GET reopens the page, so the values checked below have to come from
                    // the stored settings and not from the save's response.
                    admin.Get(PaymentSetup);
                    var fields = Browser.FormFields(admin.Html);
                    // The drop-down must show the saved gateway, or its settings control and
                    // fields would be missing from the reloaded page.
                    Assert.Equal(gateway.Key, fields[Browser.FieldName(fields, "ddlPaymentGateways")]);
                    foreach (var field in gateway.Value)
                        Assert.Equal(field.Value, fields[Browser.FieldName(fields, field.Key)]);
                }
            }
        }
    }
}
