/*
 * Manages the values that belong to one custom entity, chosen by the EntityId in the query string:
 * a paged grid lists them and one form adds or edits a value. The Entity property is read again
 * from the query string on each use. ViewState["id"] holds the id of the value being edited
 * between postbacks, and LoadPage clears it so the next save creates a new record. Each save or
 * delete clears the module cache and reloads the first page.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;

using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;

namespace EventPlannerModule
{
    public partial class AdminCustomEntityValues : EventControlBase
    {
        #region page load

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Both the missing-entity redirect and the return link go back to the entity list
                // page.
                var wrapper = new NavigationWrapper
                {
                   PageId = "AdminCustomEventEntities",
                    TabId = TabId,
                    Mid = ModuleId
                };

                if (Entity == null)
                {
                    // Ending the response here keeps the rest of Page_Load from using a null
                    // Entity.
                    this.Response.Redirect(wrapper.GetNavigationUrl("Edit"), true);
                }
                hypReturn.NavigateUrl = wrapper.GetNavigationUrl("Edit");
                LoadPage(0);

            }
        }
        #endregion

        #region helpers

        private CustomEntity Entity
        {
            get
            {
                // Queried afresh on every access, so one request may look the entity up several
                // times.
                var nav = new NavigationWrapper(Request.QueryString);
                return
                    CustomEntity.SingleOrDefault(x => x.EntityId == nav.EntityId);
            }
        }

        private void LoadPage(int page)
        {
            lblError.Visible = false;
            ViewState["id"] = null;

            txtEntityValue.Text = "";
            chkDefaultSelected.Checked = false;
            txtSortOrder.Text = "0";

            var models = CustomEntityValue.All().Where(x => x.EntityId == Entity.EntityId).OrderBy(x => x.SortOrder).ThenBy(x => x.EntityValue).ToList();

            // Paging is switched on only when the values overflow one page.
            grdEntityValue.AllowPaging = models.Count() > grdEntityValue.PageSize;
            grdEntityValue.CurrentPageIndex = page;
            grdEntityValue.DataSource = models;
            grdEntityValue.DataBind();
        }

        #endregion

        #region control events

        protected void lnlSave_Command(object sender, CommandEventArgs e)
        {

            switch (e.CommandName)
            {
                case "save":

                    lblError.Visible = false;
                    CustomEntityValue entity = null;
                    if (ViewState["id"] != null)
                    {
                        entity = CustomEntityValue.SingleOrDefault(x => x.Id == int.Parse(ViewState["id"].ToString()));
                    }
                    else
                    {
                        entity = new CustomEntityValue();
                    }

                    // At most one value per entity may be the default; the check leaves out the
                    // value being edited, so it can be saved again while it is still the default.
                    if (chkDefaultSelected.Checked && CustomEntityValue.All().Where(x => x.EntityId == Entity.EntityId && x.DefaultSelected == true && x.Id != entity.Id).Count() > 0)
                    {
                        lblError.Visible = true;
                        return;
                    }

                    int sortOrder;
                    // A non-numeric sort order stops the save with no message and leaves the form
                    // as typed.
                    if (!int.TryParse(txtSortOrder.Text, out sortOrder))
                    {
                        return;
                    }
                    entity.SortOrder = sortOrder;
                    entity.DefaultSelected = chkDefaultSelected.Checked;
                    entity.EntityId = Entity.EntityId;
                    entity.EntityValue = txtEntityValue.Text;
                    entity.Save();
                    EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);
                    LoadPage(0);

                    break;
                case "cancel":
                    LoadPage(0);
                    break;
            }
        }

        protected void grdEntityValue_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            var entity = CustomEntityValue.SingleOrDefault(x => x.Id == int.Parse(e.CommandArgument.ToString()));
            switch (e.CommandName)
            {
                case "edit":
                    txtSortOrder.Text = entity.SortOrder.ToString();
                    chkDefaultSelected.Checked = entity.DefaultSelected;
                    txtEntityValue.Text = entity.EntityValue;
                    // Stored as text and parsed back on save to decide between updating this value
                    // and inserting a new one.
                    ViewState["id"] = entity.Id.ToString();
                    break;
                case "delete":
                   
                    entity.Delete();
                    EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);
                    LoadPage(0);
                    break;

            }
        }
        protected void grdEntityValue_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
                // The delete posts back only if the user confirms the browser dialog.
                lnkDelete.Attributes.Add("onClick", "javascript:return true && confirm('Are you sure you want to delete this entity value, it cannot be undone?');");
            }
        }

        protected void grdEntityValue_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }
        #endregion

    }
}
