/*
 * Edits the Authorize.Net login id, transaction key and sandbox flag on the module's payment
 * settings page. LoadSettings fills the fields from the current settings, and SavePaymentSettings
 * writes them back.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.AuthorizeNet
{
    public partial class AuthorizeNetAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // When no gateway settings have been saved yet, the fields keep their markup defaults.
            if (ModuleSettings.AuthorizeNetGatewaySettings != null)
            {
                txtApiLoginId.Text = ModuleSettings.AuthorizeNetGatewaySettings.ApiLoginId;
                txtTransactionKey.Text = ModuleSettings.AuthorizeNetGatewaySettings.TransactionKey;
                chkIsTest.Checked = ModuleSettings.AuthorizeNetGatewaySettings.IsTest;
            }
        }

        public override void SavePaymentSettings()
        {
            var settings = new AuthorizeNetGatewaySettings
            {
                ApiLoginId = txtApiLoginId.Text,
                TransactionKey = txtTransactionKey.Text,
                IsTest = chkIsTest.Checked
            };
            // The stored settings are reread by tab module and only their gateway part is
            // replaced, so the rest goes back as it was read.
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.AuthorizeNetGatewaySettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
    }
}
