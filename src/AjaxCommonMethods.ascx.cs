/*
 * Loads the colorbox jQuery script that the details view relies on and refreshes the user's
 * browsing cookie used by the calendar cache. The two host properties it exposes are not read in
 * this code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Model;
using EventPlannerModule.Data;
using DotNetNuke.Common;
using EventPlannerModule.WebControls;
using DotNetNuke.Common.Utilities;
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
        /// <summary>
        /// Neither step checks IsPostBack, so both repeat on postbacks.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //used for rendering the details page
            JsLoader.AddJavascriptFile(Page, "jquery.colorbox-min.js");           
            //update user cookie for calendar cache
            WriteUserBrowsingCookie();         
        }
    }
}
