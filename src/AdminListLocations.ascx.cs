/*
 * Shows the module's locations in a paged grid, with a dropdown that narrows the grid to one
 * location. The dropdown is filled only on first load and keeps its selection across postbacks;
 * its change, grid paging and deletes all go back through LoadPage. Rows show coordinates only for
 * locations that can be placed on a map. Edit redirects to the location edit page, while delete
 * removes the location, reloads the grid and clears the module cache.
 */
namespace EventPlannerModule
{
    #region Using Statements

    using System;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using EventPlannerModule.BLL;
    using EventPlannerModule.Model;
    using System.Globalization;
    using DotNetNuke.Common.Utilities;

    #endregion

    public partial class AdminListLocations : EventControlBase
    {
        #region Public Methods

        #region Page Load

        protected void Page_Load(object sender, EventArgs e)
        {
            JsLoader.AddJavascriptFile(Page, "chosen.jquery.min.js");
            // The grid is bound only on first load; later requests rely on its view state and on
            // the handlers calling LoadPage.
            if (!IsPostBack) LoadPage(0);
        }

        #endregion Page Load

        #region Load Page
        private void LoadPage(int page)
        {
            var objLocation = EventLocation.GetAllLocations(ModuleId, true, false);
            // Filling the dropdown only on first load keeps the user's selection, which a rebind
            // on postback would clear.
            if (!IsPostBack) 
            {
                ddlLocations.Items.Clear();
                ddlLocations.DataValueField = "LocationId";
                ddlLocations.DataTextField = "LocationPathName";
                ddlLocations.DataSource = objLocation;
                ddlLocations.DataBind();
                // "-- All --" is inserted after binding, so index 0 means no filter and any higher
                // index is a location id.
                ddlLocations.Items.Insert(0, "-- All --");
            }
            if (ddlLocations.SelectedIndex > 0)
                objLocation = objLocation.Where(x => x.LocationId == int.Parse(ddlLocations.SelectedItem.Value)).ToList();
            // Paging is turned on only when there are more rows than one page holds.
            grdLocations.AllowPaging = objLocation.Count() > grdLocations.PageSize;
            grdLocations.CurrentPageIndex = page;
            grdLocations.DataSource = objLocation;
            grdLocations.DataBind();
        }

        #endregion Load Page

        #region Grid Methods

        protected void grdLocations_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "edit":
                    var navWrapper = new NavigationWrapper { TabId = TabId, PageId = "AddEditLocation", EventId = Null.NullInteger, Mid = ModuleId, LocationId = Int32.Parse(e.CommandArgument.ToString()), EventStartDate = Null.NullDate, EventEndDate = Null.NullDate, BookingId = Null.NullInteger, SignUpQuestionId = Null.NullInteger };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "delete":
                    var location = EventLocation.GetLocation(Int32.Parse(e.CommandArgument.ToString()));
                    location.Delete();
                    LoadPage(0);
                    // The module cache is cleared after the grid has already been reloaded from
                    // GetAllLocations.
                    EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);
                    break;
            }
        }

        protected void grdLocations_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        protected void grdLocations_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item ||e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var location = (EventLocation)e.Item.DataItem;
                var latitude = (Label)e.Item.FindControl("lblLatitudeLabel");
                var longitude = (Label)e.Item.FindControl("lblLongitudeLabel");
                // Locations that cannot be shown on a map keep their coordinate labels as they
                // are.
                if (location.CanDisplayOnMap)
                {
                    // Formatting with en-US always uses a dot as the decimal separator, whatever
                    // the server's culture.
                    latitude.Text = location.Latitude.ToString(new CultureInfo("en-US"));
                    longitude.Text = location.Longitude.ToString(new CultureInfo("en-US"));
                }
            }
        }
        #endregion Grid Methods

        #region Event Handlers
        protected void ddlLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPage(0);
        }

        #endregion Event Handlers

        #endregion Public Methods
    }
}
