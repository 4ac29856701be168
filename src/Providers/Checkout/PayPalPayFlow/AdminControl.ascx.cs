/*
 * Moves PayPal PayFlow gateway credentials between the admin form's controls and the stored event
 * settings. LoadSettings copies the saved values into the form. SavePaymentSettings builds a new
 * settings object from the controls, attaches it to the settings record for this tab module and
 * writes that record back.
 */
using System;
#region

using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

#endregion

namespace EventPlannerModule.Providers.Checkout.PayPalPayFlow
{
    public partial class PayPalPayFlowAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // When nothing has been saved yet, the controls keep whatever their markup sets.
            if (ModuleSettings.PayPalPayFlowSettings != null)
            {
                chkUseSandbox.Checked = ModuleSettings.PayPalPayFlowSettings.UseSandbox;
                txtPartner.Text = ModuleSettings.PayPalPayFlowSettings.Partner;
                txtPassword.Text = ModuleSettings.PayPalPayFlowSettings.Password;
                txtUsername.Text = ModuleSettings.PayPalPayFlowSettings.User;
                txtVendor.Text = ModuleSettings.PayPalPayFlowSettings.Vendor;
            }
        }

        public override void SavePaymentSettings()
        {
            var payPalPayFlowSettings = new PayPalPayFlowSettings();

            payPalPayFlowSettings.UseSandbox = chkUseSandbox.Checked;
            payPalPayFlowSettings.Partner = txtPartner.Text;
            payPalPayFlowSettings.Password = txtPassword.Text;
            payPalPayFlowSettings.User = txtUsername.Text;
            payPalPayFlowSettings.Vendor = txtVendor.Text;

            // The whole record is reloaded and only its PayPal part is replaced, so other stored
            // settings survive the save.
            EventSettings settings = EventController.GetEventSettingsByTabModuleId(TabModuleId);

            settings.PayPalPayFlowSettings = payPalPayFlowSettings;
            EventController.InsertUpdateEventSettings(settings, ModuleId, PortalId);
        }
    }
}
