/*
 * Edits the DirectOne vendor name and sandbox flag on the payment settings page. It loads them
 * from the module settings and saves them into the settings reread by tab module, replacing only
 * the DirectOne part.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.DirectOneHostedPayment
{
    public partial class DirectOneHostedPaymentAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            if (ModuleSettings.DirectOneSettings != null)
            {
                txtVendorName.Text = ModuleSettings.DirectOneSettings.VendorName;
                chkUseSandbox.Checked = ModuleSettings.DirectOneSettings.UseSandbox;
            }
        }

        public override void SavePaymentSettings()
        {
            // The vendor name is trimmed because it is posted to DirectOne as the account name,
            // and stray spaces would go with it.
            var settings = new DirectOneSettings
            {
                VendorName = txtVendorName.Text.Trim(),
                UseSandbox = chkUseSandbox.Checked
            };
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.DirectOneSettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
    }
}
