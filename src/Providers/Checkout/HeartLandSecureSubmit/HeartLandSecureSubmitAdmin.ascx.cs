/*
 * Admin control for the HeartLand SecureSubmit provider settings. LoadSettings copies the stored
 * values from ModuleSettings.HeartLandSettings into the form's text boxes and sandbox checkbox.
 * SavePaymentSettings builds a new AcceptHeartLandSecureSubmitSettings from those controls and
 * writes it back through EventController. Both methods override PaymentAdminControlBase.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DotNetNuke.UI.Skins;
using EventPlannerModule.BLL;
using DotNetNuke.Framework;
using System.Xml.Serialization;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit
{
    public partial class HeartLandSecureSubmitAdmin : PaymentAdminControlBase
    {

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {

            // When nothing has been saved yet, the controls keep whatever values the markup gives
            // them.
            if (ModuleSettings.HeartLandSettings != null)
            {
                txtDeveloperId.Text = ModuleSettings.HeartLandSettings.DeveloperId;
                txtSecretApiKey.Text = ModuleSettings.HeartLandSettings.SecretApiKey;
                txtVersionNumber.Text = ModuleSettings.HeartLandSettings.VersionNumber;
                chkUseSandbox.Checked = ModuleSettings.HeartLandSettings.UseSandbox;
                txtPublicApiKey.Text = ModuleSettings.HeartLandSettings.PublicApiKey;
            }

        }

        public override void SavePaymentSettings()
        {
            // All five fields are replaced together from the form, so an empty text box is stored
            // as an empty string.
            AcceptHeartLandSecureSubmitSettings settings = new AcceptHeartLandSecureSubmitSettings
           {
               UseSandbox = chkUseSandbox.Checked,
               DeveloperId = txtDeveloperId.Text,
               SecretApiKey = txtSecretApiKey.Text,
               VersionNumber = txtVersionNumber.Text,
               PublicApiKey = txtPublicApiKey.Text
           };

            // Re-reads the whole settings record so that only the HeartLand part changes before
            // InsertUpdateEventSettings writes it back.
            EventSettings eventSettings = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            eventSettings.HeartLandSettings = settings;
            EventController.InsertUpdateEventSettings(eventSettings, ModuleId, PortalId);
        }




    }
}
