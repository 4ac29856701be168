using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model.CategoryAndEvents;
using EventPlannerModule.Model.PayPalEncryption;
using EventPlannerModule.Model.Payment;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Model.Keyword;
using EventPlannerModule.Model;
using EventPlannerModule.Data;
using Resources;
using Dynamite.iCalendarSerializer;
using DotNetNuke.Common;
using EventPlannerModule.WebControls;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model.Price;
using System.Web.UI.HtmlControls;
using System.Dynamic;
using EventPlannerModule.BLL;

namespace EventPlannerModule
{
    public class AjaxCommonMethods : EventControlBase
    {
        protected ColorboxIEPngStyleControl ieFixup;
        protected Label lblModalContent;

        public int CalendarModuleTabModuleId { get; set; }
        public int CalendarTabId { get; set; }
        protected void Page_Load(object sender, EventArgs e)
        {
            //used for rendering the details page
            JsLoader.AddJavascriptFile(Page, "jquery.colorbox-min.js");           
            //update user cookie for calendar cache
            WriteUserBrowsingCookie();         
        }
    }
}
