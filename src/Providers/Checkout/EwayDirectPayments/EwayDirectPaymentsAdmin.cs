/*
 * Admin control for the eWAY direct payment provider: it fills a customer-id text box and a
 * sandbox check box from the module's stored settings, and writes their values back into the event
 * settings record for this tab module.
 */
using System;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout.EwayDirectPayments
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using DotNetNuke.UI.UserControls;

    public partial class EwayDirectPaymentsAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaves the controls untouched when no eWAY settings have been saved yet, so a first
        /// visit shows the controls' default values.
        /// </summary>
        public override void LoadSettings()
        {
            if(ModuleSettings.EwayDirectPaymentsSettings != null)
            {
                txtInstallationId.Text = ModuleSettings.EwayDirectPaymentsSettings.EwayCustomerId;
                chkUseSandbox.Checked = ModuleSettings.EwayDirectPaymentsSettings.UseSandBox;
            }
        }

        /// <summary>
        /// Reads the current event settings, replaces only the eWAY section with a new object built
        /// from the controls, and passes the whole record to InsertUpdateEventSettings, so other
        /// sections already in that record go back unchanged.
        /// </summary>
        public override void SavePaymentSettings()
        {
            var eventSettings = new EwayDirectPaymentsSettings
            {
                UseSandBox = chkUseSandbox.Checked,
                EwayCustomerId = txtInstallationId.Text
            };

            var moduleSettings = BLL.EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSettings.EwayDirectPaymentsSettings = eventSettings;
            BLL.EventController.InsertUpdateEventSettings(moduleSettings, ModuleId, PortalId);
        }
    }
}
