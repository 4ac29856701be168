/*
 * An admin control for creating or editing one event category of the current module. On the first
 * request, LoadPage fills the role and parent-category lists and, when a category id comes from
 * CId or the query string, copies that category into the form; otherwise the default colors apply.
 * The save command builds a category from the form, saves it, clears the module cache and
 * redirects to the category list; cancel only redirects. When LoadedInline is set, both buttons
 * are hidden.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;
using EventPlannerModule.WebControls;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Framework;
using DotNetNuke.Security;
using DotNetNuke.Security.Roles;
using DotNetNuke.Services.Localization;

namespace EventPlannerModule
{
	public class AddCategoryAdmin : EventControlBase
    {
		#region Controls

		protected Label lblHelp;
		protected UserControl lblCategoryName;
		protected TextBox txtCategoryName;
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected UserControl lblParentCategory;
		protected DropDownList ddlParentCategory;
		protected UserControl lblEventColor;
		protected ColorPickerControl txtColorPicker;
		protected Label lblColorHelp;
		protected UserControl lblEventFontColor;
		protected ColorPickerControl txtEventFontColor;
		protected Label Label21;
		protected UserControl lblDnnRole;
		protected DropDownList ddlRole;
		protected UserControl lblExcludeFromSearchFilters;
		protected CheckBox chkExcludeFromSearchFilters;
		protected UserControl lblIsArchived;
		protected CheckBox chkIsArchived;
		protected LinkButton lnlSave;
		protected LinkButton LinkButton1;

		#endregion

		#region Events

        protected void Page_Load(object sender, EventArgs e)
        {
			// Set on every request because LoadPage reads this file for the "None" entries.
			LocalResourceFile = Globals.ResolveUrl("~/desktopmodules/EventPlannerModule/App_LocalResources/AddCategoryAdmin.ascx.resx");

			// Only the first request fills the form; on postback the view state keeps the user's
			// entries, which refilling would overwrite before Save reads them.
			if (!IsPostBack)
				LoadPage();
        }

		#endregion

		#region Properties

		public int? CId
		{
			get;
			set;
		}
		public Boolean LoadedInline
		{
			get;
			set;
		}
		private int? SelectedCategoryId
		{ 
            get
            { 
                // CId wins when set; otherwise the query string's CategoryId is used only if
                // greater than 0, so CategoryId=0 gives null and the form creates a new category.
                return CId ?? (new NavigationWrapper(Request.QueryString) != null && new NavigationWrapper(Request.QueryString).CategoryId > 0 ? new NavigationWrapper(Request.QueryString).CategoryId : (int?)null); 
            }
		}

		#endregion

		#region Methods

		public void LoadPage()
		{            
            lnlSave.Visible = LinkButton1.Visible = !LoadedInline;

			ddlRole.Items.Clear();
			ddlRole.DataValueField = "RoleId";
			ddlRole.DataTextField = "RoleName";
			ddlRole.DataSource = ServiceLocator<IRoleController, RoleController>.Instance.GetRoles(PortalId);
			ddlRole.DataBind();
			// The "None" entry sits at index 0, which Save reads as no role.
			ddlRole.Items.Insert(0, Localization.GetString("lblNone", LocalResourceFile));

			ddlParentCategory.Items.Clear();
			ddlParentCategory.DataTextField = "CategoryPathName";
			ddlParentCategory.DataValueField = "CategoryId";

			EventCategory spEvent = null;

			if (SelectedCategoryId.HasValue)
			{
				spEvent = EventCategory.GetCategoryByCategoryId(ModuleId, SelectedCategoryId.Value);

				txtCategoryName.Text = spEvent.CategoryName;
				// The checkbox shows "archived", the inverse of IsActive.
				chkIsArchived.Checked = !spEvent.IsActive;
				txtEventFontColor.Text = spEvent.EventFontColor;
				txtColorPicker.Text = spEvent.EventColor;
				chkExcludeFromSearchFilters.Checked = spEvent.ExcludeFromSearchFilters;

                // Leaves out the category being edited, so it cannot be chosen as its own parent.
                ddlParentCategory.DataSource = EventCategory.GetAllModuleCategories(ModuleId, true, false, false).Where(x => x.CategoryId != SelectedCategoryId.Value).ToList();
				
				if (spEvent.DnnRoleId.HasValue)
				{
					// Matched by the role id as text; an id missing from the list leaves "None"
					// selected.
					var roleItem = ddlRole.Items.FindByValue(spEvent.DnnRoleId.Value.ToString());

					if (roleItem != null)
						roleItem.Selected = true;
				}
			}
			else
			{
                txtColorPicker.Text = EventPlannerSettings.DefaultEventColor;
                txtEventFontColor.Text = EventPlannerSettings.DefaultEventTextColor;
				ddlParentCategory.DataSource = EventCategory.GetAllModuleCategories(ModuleId, true, false, false);
			}

			ddlParentCategory.DataBind();
			// Inserted after DataBind, since binding replaces the list's items and would drop an
			// earlier insert.
			ddlParentCategory.Items.Insert(0, Localization.GetString("lblNone", LocalResourceFile));

			// The parent can only be selected once the bound items exist.
			if (spEvent != null && spEvent.ParentId.HasValue)
			{
				var item = ddlParentCategory.Items.FindByValue(spEvent.ParentId.Value.ToString());

				if (item != null)
					item.Selected = true;
			}
		}

		#endregion

		#region Button Events

		protected void lnlSave_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			NavigationWrapper navWrapper = new NavigationWrapper
			{
				TabId = TabId,
				PageId = "ListCategoryAdmin",
				EventId = Null.NullInteger,
				Mid = this.ModuleId,
				BookingId = Null.NullInteger,
				EventEndDate = Null.NullDate,
				EventStartDate = Null.NullDate,
				CategoryId = Null.NullInteger,
				SignUpQuestionId = Null.NullInteger
			};

			// Any other command name does nothing.
			switch (e.CommandName)
			{
				case "lnkSave":
					Save();
					// The target page is ListCategoryAdmin with the category id cleared, so the
					// list opens unfiltered.
					Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
					break;
				case "lnkCancel":
					Response.Redirect(navWrapper.GetNavigationUrl("Edit"));

					break;
			}
		}

		public void Save()
		{
			EventCategory item = new EventCategory
			{
				ModuleId = ModuleId,
				CategoryName = txtCategoryName.Text,
				IsActive = !chkIsArchived.Checked,
				EventColor = txtColorPicker.Text,
				EventFontColor = txtEventFontColor.Text,
				ExcludeFromSearchFilters = chkExcludeFromSearchFilters.Checked
			};

			// Index 0 is the "None" entry, so only a real role gives an id.
			if (ddlRole.SelectedIndex > 0)
				item.DnnRoleId = int.Parse(ddlRole.SelectedItem.Value.ToString());
			else
				item.DnnRoleId = (int?)null;

			// As with roles, index 0 means no parent.
			if (ddlParentCategory.SelectedIndex > 0)
				item.ParentId = int.Parse(ddlParentCategory.SelectedItem.Value);
			else
				item.ParentId = (int?)null;

			// Only set when editing; for a new category CategoryId keeps its default.
			if (SelectedCategoryId.HasValue)
				item.CategoryId = SelectedCategoryId.Value;


			item.Save();

			// Cleared after saving so cached category data for this module is dropped.
			EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);

		}

		#endregion
    }
}
