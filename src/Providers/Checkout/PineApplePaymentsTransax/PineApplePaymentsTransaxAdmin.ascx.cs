/*
 * Admin control for the Transax gateway user name, password and sandbox flag. LoadSettings fills
 * the controls from the stored settings, and SavePaymentSettings stores the controls back in the
 * tab module's settings.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax
{
    public partial class PineApplePaymentsTransaxAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // Without stored Transax settings, the controls keep their markup defaults.
            if (ModuleSettings.PineApplePaymentsTransaxSettings != null)
            {
                txtGatewayUserName.Text = ModuleSettings.PineApplePaymentsTransaxSettings.GatewayUserName;
                txtGatewayPassword.Text = ModuleSettings.PineApplePaymentsTransaxSettings.GatewayPassword;
                chkUseSandbox.Checked = ModuleSettings.PineApplePaymentsTransaxSettings.UseSandbox;
            }
        }

        public override void SavePaymentSettings()
        {
            // Values are stored as typed, without trimming.
            var settings = new PineApplePaymentsTransaxSettings
            {
                GatewayUserName = txtGatewayUserName.Text,
                GatewayPassword = txtGatewayPassword.Text,
                UseSandbox = chkUseSandbox.Checked
            };
            // Only the Transax part of the reread module settings is replaced before they are
            // saved for the module and portal.
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.PineApplePaymentsTransaxSettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
    }
}
