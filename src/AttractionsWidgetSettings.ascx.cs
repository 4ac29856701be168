/*
 * Loads and saves the attractions widget settings for one tab module. LoadSettings works only on
 * the first request. It fills the page, template and category lists, then selects the stored
 * widget's values, or default templates when no widget exists. The category list depends on the
 * calendar module named in saved, valid settings, so a new widget must be saved once before a
 * category can be chosen. UpdateSettings reads the selections back into a new AttractionWidget and
 * saves it.
 */
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.EventWidget;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Model;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EventPlannerModule
{
    public partial class AttractionsWidgetSettings : ModuleSettingsBase
    {

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override void LoadSettings()
        {
            // Skipping this on postback keeps the user's choices, restored by view state, for
            // UpdateSettings to read.
            if (!IsPostBack)
            {
                this.ddlCategory.Items.Clear();

                this.ddlEventDetailsTemplate.Items.Clear();

                this.ddlEventsPage.Items.Clear();

                this.ddlWidgetTemplate.Items.Clear();

                IList<TabInfo> tInfoList = DotNetNuke.Entities.Tabs.TabController.GetPortalTabs(this.PortalId, -1, true, true);

                string tabHidden = Localization.GetString("TabHidden", this.LocalResourceFile);

                foreach (TabInfo tInfo in tInfoList)
                {
                    // Deleted and super tabs are left out. Hidden tabs stay but get the localized
                    // TabHidden suffix, while the item value stays the tab id.
                    if (!tInfo.IsDeleted && !tInfo.IsSuperTab)
                    {
                        string id = tInfo.TabID.ToString();

                        string name;

                        if (tInfo.IsVisible) name = tInfo.TabName; else name = tInfo.TabName + tabHidden;

                        this.ddlEventsPage.Items.Add(new ListItem(name, id));

                    }
                }

                // Both template lists come from the same Layout folder. Stored templates are
                // matched by file name, not by value.
                foreach (TemplateInfo tInfo in TemplateController.GetTemplates(
                  HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout")))
                {
                    this.ddlWidgetTemplate.Items.Add(tInfo.Name);

                    this.ddlEventDetailsTemplate.Items.Add(tInfo.Name);
                }

                // If no stored value matches below, each list falls back to showing its first
                // item.
                ddlEventDetailsTemplate.ClearSelection();

                ddlEventsPage.ClearSelection();

                ddlWidgetTemplate.ClearSelection();

                AttractionWidget widget = AttractionWidget.GetEventWidgetByTabModuleId(this.TabModuleId);

                if (widget != null)
                {
                    if (widget.HasValidEventPlannerSettings)
                    {
                        //get all the module categories not just root
                        ddlCategory.DataTextField = "CategoryPathName";
                        ddlCategory.DataValueField = "CategoryId";
                        ddlCategory.DataSource = EventCategory.GetAllModuleCategories((int)widget.ModuleIdOfEventsCalendar, false, true, true);
                        ddlCategory.DataBind();
                        // UpdateSettings treats this entry at index 0 as no category.
                        ddlCategory.Items.Insert(0, "--none--");

                        ListItem selectedCat = ddlCategory.Items.FindByValue(widget.CategoryId.ToString());
                        if (selectedCat != null) selectedCat.Selected = true;
                    }
                    else
                    {
                        // Without valid settings the category list stays empty, and this label
                        // asks the user to save first.
                        lblSaveFirstTwo.Visible = true;
                    }

                    ListItem s = ddlEventsPage.Items.FindByValue(widget.PageIdOfEventsCalendar.ToString());
                    if (s != null) s.Selected = true;

                    ListItem s2 = ddlWidgetTemplate.Items.FindByText(widget.Template);
                    if (s2 != null) s2.Selected = true;

                    ListItem s3 = ddlEventDetailsTemplate.Items.FindByText(widget.EventDetailsTemplate);
                    if (s3 != null) s3.Selected = true;

                    chkRandomOrder.Checked = widget.RandomOrder;
                }
                else
                {
                    lblSaveFirstTwo.Visible = true;
                    // A new widget preselects these default file names if they exist in the
                    // folder.
                    ListItem s = ddlWidgetTemplate.Items.FindByText("AttractionWidget.htm");
                    if (s != null) s.Selected = true;

                    ListItem s2 = ddlEventDetailsTemplate.Items.FindByText("AttractionWidgetDetails.htm");
                    if (s2 != null) s2.Selected = true;
                }
            }

        }

        public override void UpdateSettings()
        {
            // A fresh object is built instead of loading the stored one, so any property not set
            // here keeps AttractionWidget's defaults.
            AttractionWidget widget = new AttractionWidget();
            widget.TabModuleId = this.TabModuleId;

            if (this.ddlEventsPage.SelectedItem != null) widget.PageIdOfEventsCalendar = int.Parse(this.ddlEventsPage.SelectedItem.Value);
            if (this.ddlWidgetTemplate.SelectedItem != null) widget.Template = this.ddlWidgetTemplate.SelectedItem.Text;
            if (this.ddlEventDetailsTemplate.SelectedItem != null) widget.EventDetailsTemplate = this.ddlEventDetailsTemplate.SelectedItem.Text;

            // Both index 0 ("--none--") and -1 (an empty list) store -1, which the display ignores
            // because it filters only on a positive CategoryId.
            if (ddlCategory.SelectedIndex > 0) widget.CategoryId = int.Parse(ddlCategory.SelectedItem.Value);
            else widget.CategoryId = -1;

            widget.RandomOrder = chkRandomOrder.Checked;

            widget.Save();
        }
    }
}
