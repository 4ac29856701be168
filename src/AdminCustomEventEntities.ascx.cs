/*
 * Lists the module's custom entities in a paged grid, with a form to add or rename one, and holds
 * the id under edit in ViewState["id"]. A grid command loads an entity into the form, deletes it,
 * or redirects to the values page with its EntityId in the URL. Saves and deletes clear the module
 * cache and reload page zero.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;

using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;

namespace EventPlannerModule
{
    public partial class AdminCustomEventEntities : EventControlBase
    {
        #region page load

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadPage(0);
            }
        }
        #endregion

        #region helpers


        private void LoadPage(int page)
        {
            lblError.Visible = false;
            // Resetting the id puts the form back into add mode, so the next save inserts a new
            // entity.
            ViewState["id"] = null;

            txtEntityName.Text = "";
            txtSortOrder.Text = "0";

            var models = CustomEntity.GetAllCustomEntities(ModuleId);

            // Paging is switched on only when the list exceeds one page.
            grdEntities.AllowPaging = models.Count() > grdEntities.PageSize;
            grdEntities.CurrentPageIndex = page;
            grdEntities.DataSource = models;
            grdEntities.DataBind();
        }

        #endregion

        #region control events

        protected void lnlSave_Command(object sender, CommandEventArgs e)
        {

            switch (e.CommandName)
            {
                case "save":

                    lblError.Visible = false;
                    CustomEntity entity = null;
                    if (ViewState["id"] != null)
                    {
                        entity = CustomEntity.SingleOrDefault(x => x.EntityId == int.Parse(ViewState["id"].ToString()));
                    }
                    else
                    {
                        entity = new CustomEntity();
                    }


                    // Names must be unique per module, ignoring the entity being edited.
                    if (CustomEntity.All().Where(x => x.ModuleId == ModuleId && x.EntityName == txtEntityName.Text && x.EntityId != entity.EntityId).Count() > 0)
                    {
                        lblError.Visible = true;
                        return;
                    }

                    int sortOrder;
                    // Bad sort order input leaves SortOrder as it was rather than stopping the
                    // save.
                    if (int.TryParse(txtSortOrder.Text, out sortOrder))
                    {
                        entity.SortOrder = sortOrder;
                    }
                    entity.ModuleId = ModuleId;
                    entity.EntityName = txtEntityName.Text;
                    entity.Save();
                    EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);
                    LoadPage(0);

                    break;
                case "cancel":
                    LoadPage(0);
                    break;
            }
        }

        protected void grdEntities_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            // The command argument carries the EntityId of the clicked row.
            var entity = CustomEntity.SingleOrDefault(x => x.EntityId == int.Parse(e.CommandArgument.ToString()));
            switch (e.CommandName)
            {
                case "edit":
                    txtSortOrder.Text = entity.SortOrder.ToString();
                    txtEntityName.Text = entity.EntityName;
                    ViewState["id"] = entity.EntityId.ToString();
                    break;
                case "delete":
                    entity.Delete();
                    EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);
                    LoadPage(0);
                    break;
                case "editvalues":
                    // EntityId travels in the query string, and the values page reads it back from
                    // there.
                    var wrapper = new NavigationWrapper
                                      {PageId = "AdminCustomEntityValues", TabId = TabId, Mid = ModuleId, EntityId = entity.EntityId};
                    Response.Redirect(wrapper.GetNavigationUrl("Edit"));
                    break;
            }
        }
        protected void grdEntities_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
                // The delete posts back only when the confirm dialog is accepted.
                lnkDelete.Attributes.Add("onClick", "javascript:return true && confirm('Are you sure you want to delete this entity, it cannot be undone?');");
            }
        }

        protected void grdEntities_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }
        #endregion

    }
}
