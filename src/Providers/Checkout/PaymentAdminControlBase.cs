/*
 * Base class for the per-gateway admin user controls. It gives them module settings loaded on
 * first use and two virtual hooks that subclasses override: LoadSettings fills the form and
 * SavePaymentSettings writes it back.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DotNetNuke.Entities.Modules;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout
{
    public class PaymentAdminControlBase : PortalModuleBase
    {
        /// <summary>
        /// Cache behind ModuleSettings; it stays null until the first read.
        /// </summary>
        private EventSettings moduleSettings = null;

        public EventSettings ModuleSettings
        {
            get
            {
                // Loaded by TabModuleId on first access and reused for the life of the control.
                if (moduleSettings == null)
                    moduleSettings = EventController.GetEventSettingsByTabModuleId(this.TabModuleId);
                return moduleSettings;
            }
            set
            {
                // Writes by ModuleId and PortalId, then re-reads by TabModuleId, so the cache
                // holds what storage returns rather than the object that was assigned.
                EventController.InsertUpdateEventSettings(value, this.ModuleId, this.PortalId);
                moduleSettings = EventController.GetEventSettingsByTabModuleId(this.TabModuleId);
            }
        }

        public PortalModuleBase ParentControl { get; set; }

        public PaymentAdminControlBase()
        {
        }

        public virtual void LoadSettings()
        {
        }

        public virtual void SavePaymentSettings()
        {
        }

    }
}
