/*
 * Admin control that shows and stores the Vanco sandbox flag, secret key and PCCT. It fills its
 * form from the module settings and saves the form into a freshly loaded copy of those settings.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using DotNetNuke.Entities.Modules;

namespace EventPlannerModule.Providers.Checkout.Vanco
{
	public partial class VancoAdmin : PaymentAdminControlBase
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			
		}

        public override void LoadSettings()
        {
            // When no Vanco settings are stored yet, the controls keep their markup defaults.
            if (ModuleSettings.VancoSettings != null)
            {
                chkUseSandbox.Checked = ModuleSettings.VancoSettings.UseSandbox;
                txtSecretKey.Text = ModuleSettings.VancoSettings.SecretKey;
                txtPct.Text = ModuleSettings.VancoSettings.PCCT;
            }
        }

        public override void SavePaymentSettings()
        {
            VancoSettings settings = new VancoSettings()
            {
                PCCT = txtPct.Text,
                SecretKey = txtSecretKey.Text,
                UseSandbox = chkUseSandbox.Checked
            };
            // Reloads the settings from storage rather than using the cached ModuleSettings. Only
            // VancoSettings is replaced before the whole object is written back.
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.VancoSettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
		
	}
}
