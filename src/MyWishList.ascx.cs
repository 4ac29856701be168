/*
 * Shows the signed-in user's wish list in a repeater and renders each entry through the configured
 * wish-list template. Binding happens only on the first request and only for authenticated users.
 * Each bound item gets a ViewEventDetails built from that entry's dates, whose ProcessToken fills
 * the template tokens for the entry's event.
 */
using DotNetNuke.Entities.Users;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Ajax.Actions;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using System;
using System.Web;
using System.Data;
using System.Threading;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;

namespace EventPlannerModule
{
    public partial class MyWishList : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!EventPlannerSettings.EnableResponsiveLayout) pnlBootstrap.Attributes.Add("class", "epmNoBootstrap");

            if (!IsPostBack)
            {
                BasePage.Title += Localization.GetString("lblPageTitle", this.LocalResourceFile);

                // Anonymous visitors never bind the repeater, so no wish-list items are rendered
                // for them.
                if (HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    rpMyWishList.DataSource = Data.MyWishList.GetUsersWishList(UserId);
                    rpMyWishList.DataBind();
                }
            }
        }

        protected void rpMyWishList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                Data.MyWishList item = (Data.MyWishList)e.Item.DataItem;

                // Get Template
                TemplateInfo tInfo = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventPlannerSettings.MyWishListTemplate, true);

                if (tInfo != null)
                {
                    string strCulture = "en-US";
                    // The invariant culture's name is empty, so that case falls back to "en-US".
                    if (!string.IsNullOrEmpty(Thread.CurrentThread.CurrentCulture.ToString()))
                        strCulture = Thread.CurrentThread.CurrentCulture.ToString();

                    // Each item gets its own ViewEventDetails, so tokens resolve against that
                    // entry's start and end dates rather than shared state.
                    ViewEventDetails eventD = new ViewEventDetails
                        {
                            CurrentCulture = new CultureInfo(strCulture),
                            EndDate = item.EndDate,
                            Request = HttpContext.Current.Request,
                            StartDate = item.StartDate,
                            TabId = TabId,
                            TabModuleId = TabModuleId
                        };

                    // Parse template
                    PlaceHolder secContent = (PlaceHolder)e.Item.FindControl("phContent");
                    secContent.Controls.Add(TemplateController.ParseTemplate<Model.Event>(tInfo, this, new ProcessTokenDelegate(eventD.ProcessToken), item.EventObject));
                }
            }
        }

    }
}
