/*
 * Admin control for the Paperless Transactions provider: a terminal key text box and a sandbox
 * checkbox. LoadSettings fills them from ModuleSettings.PaperlessTransactionsSettings.
 * SavePaymentSettings stores them on EventSettings, where PaperlessPaymentController reads them
 * for the TerminalKey and TestFlag headers.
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

namespace EventPlannerModule.Providers.Checkout.PaperlessTransactions
{
    public partial class PaperlessTransactionsAdmin : PaymentAdminControlBase
    {

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {

            // Without stored settings the form keeps its markup defaults.
            if (ModuleSettings.PaperlessTransactionsSettings != null)
            {
                chkUseSandbox.Checked = ModuleSettings.PaperlessTransactionsSettings.UseSandbox;
                txtTerminalKey.Text = ModuleSettings.PaperlessTransactionsSettings.TransactionKey;
            }

        }

        public override void SavePaymentSettings()
        {
            PaperlessTransactionsSettings settings = new PaperlessTransactionsSettings
            {
                TransactionKey = txtTerminalKey.Text,
                UseSandbox = chkUseSandbox.Checked
            };

            // Loads the full record fresh and swaps only PaperlessTransactionsSettings, so
            // settings stored for other providers are written back unchanged.
            EventSettings eventSettings = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            eventSettings.PaperlessTransactionsSettings = settings;
            EventController.InsertUpdateEventSettings(eventSettings, ModuleId, PortalId);
        }




    }
}
