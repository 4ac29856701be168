/*
 * Edits the Stripe publishable and secret keys for this module. LoadSettings fills the two boxes
 * from the saved settings, and SavePaymentSettings writes them back into the module's event
 * settings.
 */
using System;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.Stripe
{
    public partial class StripeAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // When no Stripe settings have been saved, the boxes keep their markup defaults.
            if (ModuleSettings.StripePaymentSettings != null)
            {
                txtApiKey.Text = ModuleSettings.StripePaymentSettings.ApiKey;
                txtSecretKey.Text = ModuleSettings.StripePaymentSettings.SecretKey;
            }
        }

        public override void SavePaymentSettings()
        {
            // The keys are stored exactly as typed, without trimming.
            var settings = new StripePaymentSettings
            {
                ApiKey = txtApiKey.Text,
                SecretKey = txtSecretKey.Text
            };
            // Only the Stripe part of the re-read settings is replaced before the whole set is
            // saved again.
            EventSettings moduleSetting = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            moduleSetting.StripePaymentSettings = settings;
            EventController.InsertUpdateEventSettings(moduleSetting, ModuleId, PortalId);
        }
    }
}
