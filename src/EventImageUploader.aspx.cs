/*
 * Serves the same jQuery file-upload form for event images, but posts it to FileUpload.ashx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace EventPlannerModule
{
    public class EventImageUploader : System.Web.UI.Page
    {
        protected HtmlHead Head1;
        protected HtmlLink theme;
        protected PlaceHolder CSS;
        protected HtmlForm form1;

        /// <summary>
        /// The scripts are registered on every load, postbacks included.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            BLL.JsLoader.AddJavascriptFile(Page, "jquery.iframe-transport.js");
            BLL.JsLoader.AddJavascriptFile(Page, "jquery.fileupload.js");
            BLL.JsLoader.AddJavascriptFile(Page, "jquery.fileupload-ui.js");
            BLL.JsLoader.AddJavascriptFile(Page, "application.js");
            // eventId, portalId and tabModuleId are passed through to the upload URL's query
            // string, and a missing eventId makes ToString throw.
            form1.Action = this.Page.ResolveUrl("~/DesktopModules/EventPlannerModule/FileUpload.ashx?eventId=" + Request["eventId"].ToString() + "&portalId=" + Request["portalId"] + "&tabModuleId=" + Request["tabModuleId"]);            
        }
   }
}
