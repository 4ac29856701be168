/*
 * Runs the admin list of the module's event categories, with a dropdown filter, edit links and
 * deletion. Page_Load loads the dropdown script and, on the first request, calls LoadPage(0).
 * Dropdown changes, paging and deletes call LoadPage again, and it re-reads the categories each
 * time before binding the grid. grdCategories_ItemDataBound fills each row's role label from the
 * category's role.
 */
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Users;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace EventPlannerModule
{
    public partial class ListCategoryAdmin : EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            JsLoader.AddJavascriptFile(Page, "chosen.jquery.min.js");

            if (!IsPostBack) LoadPage(0);
        }

        private void LoadPage(int page)
        {
            // Import the categories from the database
            var cat = EventCategory.GetAllModuleCategories(ModuleId, true, false, false);

            // The dropdown is filled only on the first request; later LoadPage calls from
            // postbacks keep the selection the user made.
            if (!IsPostBack)
            {
                ddlEventCategory.Items.Clear();
                ddlEventCategory.DataTextField = "CategoryPathName";
                ddlEventCategory.DataValueField = "CategoryId";
                ddlEventCategory.DataSource = cat;
                ddlEventCategory.DataBind();

                // "-- All --" at index 0 has its text as its value and is never parsed; index 0
                // means no filter.
                ddlEventCategory.Items.Insert(0, "-- All --");

            }

            // Filter by the selected category
            if (ddlEventCategory.SelectedIndex > 0)
                cat =
                    cat.Where(x => x.CategoryId == int.Parse(ddlEventCategory.SelectedItem.Value)).ToList<EventCategory>();

            // Bind the categories to the list
            grdCategories.AllowPaging = cat.Count() > grdCategories.PageSize;
            grdCategories.CurrentPageIndex = page;
            grdCategories.DataSource = cat;
            grdCategories.DataBind();
        }

        /// <summary>
        /// CommandArgument holds the row's category ID as a string; both commands parse it to an
        /// int.
        /// </summary>
        protected void grdCategories_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Edit the selected row
                case "edit":
                    // Open the edit page
                    NavigationWrapper navWrapper = new NavigationWrapper
                    {
                        TabId = TabId,
                        PageId = "AddCategoryAdmin",
                        EventId = Null.NullInteger,
                        Mid = ModuleId,
                        CategoryId = int.Parse(e.CommandArgument.ToString()),
                        EventStartDate = Null.NullDate,
                        EventEndDate = Null.NullDate,
                        BookingId = Null.NullInteger,
                        SignUpQuestionId = Null.NullInteger
                    };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));

                    break;

                // Delete the selected row
                case "delete":
                    // Get the category by ID
                    EventCategory category = EventCategory.GetCategoryByCategoryId(ModuleId,
                        int.Parse(e.CommandArgument.ToString()));
                    // When no category matches the ID, nothing is deleted, but the cache is still
                    // cleared and the grid reloaded.
                    if (category != null) category.Delete();

                    // Reset the Cache
                    EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);

                    // Reload the page to default page index
                    LoadPage(0);

                    break;
            }
        }

        protected void grdCategories_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        protected void grdCategories_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                // Get the category entity
                EventCategory category = (EventCategory)e.Item.DataItem;

                // lookup the role
                Label roleLabel = (Label)e.Item.FindControl("lblDnnRole");
                var role = category.GetCategoryRole();

                // With no role, the label keeps whatever text the markup gives it.
                if (role != null)
                {
                    roleLabel.Text = role.RoleName;
                }
            }
        }

        protected void ddlEventCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPage(0);
        }
    }
}
