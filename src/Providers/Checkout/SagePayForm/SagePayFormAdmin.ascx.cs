/*
 * Edits the SagePay Form gateway settings for this module: the vendor name, the encryption
 * password and the sandbox switch. LoadSettings fills the controls from the saved module settings,
 * and SavePaymentSettings writes the control values back into the module's event settings.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.SagePayForm
{
    public partial class SagePayFormAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // When no SagePay settings have been saved yet, the controls keep their markup
            // defaults.
            if (ModuleSettings.SagePayFormSettings != null)
            {
                txtVendor.Text = ModuleSettings.SagePayFormSettings.Vendor;
                txtEncryptionPassword.Text = ModuleSettings.SagePayFormSettings.EncryptionPassword;
                chkUseSandbox.Checked = ModuleSettings.SagePayFormSettings.UseSandbox;
            }
        }

        public override void SavePaymentSettings()
        {
            // The values are trimmed because the controller uses the password's UTF-8 bytes as the
            // AES key, so a stray space would change that key.
            var settings = new SagePayFormSettings
            {
                Vendor = txtVendor.Text.Trim(),
                EncryptionPassword = txtEncryptionPassword.Text.Trim(),
                UseSandbox = chkUseSandbox.Checked
            };
            // The stored settings are re-read and only their SagePay part is replaced, so the rest
            // is written back as it was read.
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.SagePayFormSettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
    }
}
