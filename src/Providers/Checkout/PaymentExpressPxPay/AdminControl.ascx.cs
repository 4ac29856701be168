/*
 * Uses the same pattern for the Payment Express PxPay gateway. LoadSettings fills the user id and
 * key boxes from saved settings, and SavePaymentSettings replaces only the PxPay part of the tab
 * module's settings record and saves it.
 */
using System;
using System.Xml.Serialization;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.PaymentExpressPxPay
{
    public partial class PaymentExpressPxPayAdmin : PaymentAdminControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            if (ModuleSettings.PaymentExpressPxPaySettings != null)
            {
                txtPxPayKey.Text = ModuleSettings.PaymentExpressPxPaySettings.PxPayKey;
                txtPxPayUserId.Text = ModuleSettings.PaymentExpressPxPaySettings.PxPayUserId;
            }
        }

        public override void SavePaymentSettings()
        {
            // The object is built fresh from the two text boxes, so a blank box stores an empty
            // string over the old value.
            var paymentExpressPxPaySettings = new PaymentExpressPxPaySettings();

            paymentExpressPxPaySettings.PxPayKey = txtPxPayKey.Text;
            paymentExpressPxPaySettings.PxPayUserId = txtPxPayUserId.Text;

            EventSettings settings = EventController.GetEventSettingsByTabModuleId(TabModuleId);

            settings.PaymentExpressPxPaySettings = paymentExpressPxPaySettings;
            EventController.InsertUpdateEventSettings(settings, ModuleId, PortalId);
        }

    }
}
