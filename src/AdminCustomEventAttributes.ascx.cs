/*
 * Maintains the module's custom event attributes: a paged grid lists them and a form adds or edits
 * one, keeping the id under edit in ViewState["id"]. Choosing edit fills the form through
 * SetUpEdit and also shows the attribute's recorded values in a repeater, each with a delete link.
 * Deleting a value removes it through CustomEventAttribute.DeleteCustomAttributeValues and then
 * runs SetUpEdit again, so the form and list show what remains.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using DotNetNuke.Services.Localization;

using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;

namespace EventPlannerModule
{
    public partial class AdminCustomEventAttributes : EventControlBase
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
            // Clearing the id and hiding the values row puts the form back into add mode.
            ViewState["id"] = null;

            txtAttributeName.Text = "";
            txtSortOrder.Text = "0";
            pnlValues.Visible = false;

            var models = CustomEventAttribute.All().Where(x => x.ModuleId == ModuleId).OrderBy(x => x.SortOrder).ThenBy(x => x.AttributeName).ToList();

            grdAttributes.AllowPaging = models.Count() > grdAttributes.PageSize;
            grdAttributes.CurrentPageIndex = page;
            grdAttributes.DataSource = models;
            grdAttributes.DataBind();
        }

        #endregion

        #region control events

        protected void lnlSave_Command(object sender, CommandEventArgs e)
        {

            switch (e.CommandName)
            {
                case "save":

                    lblError.Visible = false;
                    CustomEventAttribute attribute = null;
                    if (ViewState["id"] != null)
                    {
                        attribute = CustomEventAttribute.SingleOrDefault(x => x.Id == int.Parse(ViewState["id"].ToString()));
                    }
                    else
                    {
                        attribute = new CustomEventAttribute();
                    }


                    // Attribute names must be unique within the module; the attribute being edited
                    // is left out of the check, so saving it under its own name passes.
                    if (CustomEventAttribute.All().Where(x => x.ModuleId == ModuleId && x.AttributeName == txtAttributeName.Text && x.Id != attribute.Id).Count() > 0)
                    {
                        lblError.Visible = true;
                        return;
                    }

                    int sortOrder;
                    // A sort order that does not parse leaves the attribute's SortOrder as it was
                    // instead of stopping the save.
                    if (int.TryParse(txtSortOrder.Text, out sortOrder))
                    {
                        attribute.SortOrder = sortOrder;
                    }
                    attribute.SupportsFiltering = chkSupportsFiltering.Checked;
                    attribute.ModuleId = ModuleId;
                    attribute.AttributeName = txtAttributeName.Text;
                    attribute.IsMandatory = chkIsMandatory.Checked;
                    attribute.Save();
                    LoadPage(0);

                    break;
                case "cancel":
                    LoadPage(0);
                    break;
            }
        }

        private void SetUpEdit(CustomEventAttribute att)
        {
            txtSortOrder.Text = att.SortOrder.ToString();
            chkSupportsFiltering.Checked = att.SupportsFiltering;
            txtAttributeName.Text = att.AttributeName;
            chkIsMandatory.Checked = att.IsMandatory;
            // The id must be in ViewState before the repeater binds, because its ItemDataBound
            // builds each delete argument from it.
            ViewState["id"] = att.Id.ToString();
            rpAttributeValues.DataSource = att.GetAttributeValues();
            rpAttributeValues.DataBind();
            pnlValues.Visible = true;
        }

        protected void grdAttributes_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            var entity = CustomEventAttribute.SingleOrDefault(x => x.Id == int.Parse(e.CommandArgument.ToString()));
            switch (e.CommandName)
            {
                case "edit":
                    SetUpEdit(entity);
                    break;
                case "delete":

                    entity.Delete();
                    LoadPage(0);
                    break;

            }
        }

        protected void grdAttributes_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        protected void rpAttributeValues_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var dto = (AttributeFilterDto)e.Item.DataItem;
                LinkButton lnkDelete = (LinkButton)e.Item.FindControl("lnkDelete");
                // The argument packs the attribute id and the value as id:value, for example
                // 12:Red.
                lnkDelete.CommandArgument = String.Format("{0}:{1}", ViewState["id"], dto.AttributeValue);

                // The confirmation text is read from the control's local resource file.
                lnkDelete.Attributes.Add("onClick", String.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmDelete", LocalResourceFile)));

            }
        }

        protected void rpAttributeValues_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "delete":
                    // Splitting into at most two parts keeps any colons inside the value, so
                    // 12:Red:Blue gives id 12 and value Red:Blue.
                    string[] split = e.CommandArgument.ToString().Split(new[] { ':' }, 2);
                    CustomEventAttribute.DeleteCustomAttributeValues(split[1].Trim(), int.Parse(split[0].Trim()), TabModuleId, ModuleId);
                    // The reload uses the ViewState id, which still holds the attribute being
                    // edited.
                    SetUpEdit(CustomEventAttribute.SingleOrDefault(x => x.Id == int.Parse(ViewState["id"].ToString())));
                    break;
            }
        }



        #endregion

    }
}
