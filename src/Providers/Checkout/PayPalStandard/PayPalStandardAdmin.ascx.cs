/*
 * Admin control for the PayPal Standard business account and sandbox flag. LoadSettings copies the
 * stored settings into the controls, and SavePaymentSettings writes the controls back into the
 * module's settings.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.PayPalStandard
{
    public partial class PayPalStandardAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // With no stored PayPal Standard settings, the controls keep their markup defaults.
            if (ModuleSettings.PayPalStandardSettings != null)
            {
                txtBusinessAccount.Text = ModuleSettings.PayPalStandardSettings.BusinessAccount;
                chkUseSandbox.Checked = ModuleSettings.PayPalStandardSettings.UseSandbox;
            }
        }

        public override void SavePaymentSettings()
        {
            var settings = new PayPalStandardSettings
            {
                BusinessAccount = txtBusinessAccount.Text.Trim(),
                UseSandbox = chkUseSandbox.Checked
            };
            // Settings are reread by tab module and only their PayPal Standard part is replaced,
            // so other providers' settings are kept.
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.PayPalStandardSettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
    }
}
