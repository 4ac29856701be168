/*
 * Admin control for the Virtual Merchant merchant id, user id, PIN and sandbox flag. LoadSettings
 * copies the stored values into the form, and SavePaymentSettings writes the form back into the
 * module settings.
 */
using System;
using System.Web.UI;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.VirtualMerchant
{
    public partial class VirtualMerchantAdmin : PaymentAdminControlBase
    {

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // Skipped when nothing is stored yet, leaving the text boxes empty and the checkbox at
            // its markup default.
            if (this.ModuleSettings.VirtualMerchantSettings != null)
            {
                this.txtMerchantId.Text = this.ModuleSettings.VirtualMerchantSettings.MerchantId;
                this.txtPin.Text = this.ModuleSettings.VirtualMerchantSettings.Pin;
                this.txtUserId.Text = this.ModuleSettings.VirtualMerchantSettings.UserId;
                this.chkUseSandbox.Checked = this.ModuleSettings.VirtualMerchantSettings.UseSandbox;
            }
        }
        public override void SavePaymentSettings()
        {
            // A new settings object replaces the old one, so every field comes from the form,
            // including any left blank.
            VirtualMerchantPaymentSettings settings = new VirtualMerchantPaymentSettings()
            {
                MerchantId = this.txtMerchantId.Text,
                Pin = this.txtPin.Text,
                UserId = this.txtUserId.Text,
                UseSandbox = this.chkUseSandbox.Checked
            };

            // Reloads the settings from storage rather than using the cached ModuleSettings. Only
            // VirtualMerchantSettings is replaced before the whole object is written back.
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.VirtualMerchantSettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
    }
}
