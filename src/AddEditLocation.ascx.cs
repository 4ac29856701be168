/*
 * Edits or creates an event location. On the first request LoadPage fills the country list from
 * the DotNetNuke "Country" list, the state list from the US states, and the parent-location list;
 * when a location id is known, it also copies that location's fields into the form. The save
 * command builds an EventLocation from the form, saves it, clears the module cache and redirects
 * to the AdminListLocations page, while cancel only redirects. When LoadedInline is set, the
 * control's own save and cancel links are hidden, and LoadPage and Save are public.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Common;
using DotNetNuke.Common.Lists;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.WebControls;

namespace EventPlannerModule
{
    public class AddEditLocation : EventControlBase
    {
        protected Label lblHelp;
        protected TextBox txtGeoCodePostCode;
        protected HyperLink hypSearch;
        protected UserControl lblLocationName;
        protected TextBox txtLocationName;
        protected RequiredFieldValidator rfCategory;
        protected UserControl lblParentCategory;
        protected DropDownList ddlParentLocation;
        protected UserControl lblAddress1;
        protected TextBox txtAddress1;
        protected UserControl lblAddress2;
        protected TextBox txtAddress2;
        protected UserControl lblCity;
        protected TextBox txtCity;
        protected UserControl lblPostcode;
        protected TextBox txtPostcode;
        protected UserControl lblState;
        protected DropDownList ddlState;
        protected TextBox txtRegion;
        protected UserControl lblCountry;
        protected DropDownList ddlCountry;
        protected UserControl lblLatitude;
        protected TextBox txtLatitude;
        protected Label lblMapNotes;
        protected UserControl lblLongitude;
        protected TextBox txtLongitude;
        protected Label Label1;
        protected UserControl lblEventColor;
        protected ColorPickerControl txtColorPicker;
        protected Label lblColorHelp;
        protected UserControl lblEventFontColor;
        protected ColorPickerControl txtEventFontColor;
        protected Label Label21;
        protected UserControl lblExcludeFromSearchFilters;
        protected CheckBox chkExcludeFromSearchFilters;
        protected UserControl lblIsArchived;
        protected CheckBox chkIsArchived;
        protected LinkButton lnlSave;
        protected LinkButton LinkButton1;

        /// <summary>
        /// Explicit location id; when set it takes precedence over the query string.
        /// </summary>
        public int? LId { get; set; }

        /// <summary>
        /// Re-evaluated on every access: LId if set, else the query string's LocationId when
        /// positive, else null, which the form treats as a new location.
        /// </summary>
        private int? SelectedLocationId
        {
            get
            {
                if (LId != null) return LId;
                var nav = new NavigationWrapper(Request.QueryString);
                if (nav != null && nav.LocationId > 0) return nav.LocationId;
                return null;
            }
        }

        public bool LoadedInline { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalResourceFile =
                Globals.ResolveUrl(
                    "~/desktopmodules/EventPlannerModule/App_LocalResources/AddEditLocation.ascx.resx");

            if (!IsPostBack)
            {
                LoadPage();
            }
        }

        public void LoadPage()
        {
            var l = new ListController();
            var ddValorCountry = l.GetListEntryInfoItems("Country");
            ddlCountry.DataSource = ddValorCountry.Cast<ListEntryInfo>().Select(c => c).ToList();
            ddlCountry.DataBind();
            // The placeholder goes in after binding so it sits at index 0; Save treats index 0 as
            // "no country chosen".
            ddlCountry.Items.Insert(0, " -- ");
            ddlState.Items.Clear();
            ddlState.DataSource = Utility.GetUsaStates();
            ddlState.DataBind();
            // No state is preselected; an existing location's region selects one further down.
            ddlState.ClearSelection();

            // The form's own save and cancel links appear only when it is not hosted inline.
            lnlSave.Visible = LinkButton1.Visible = (!LoadedInline);

            ddlCountry.ClearSelection();
            ddlParentLocation.Items.Clear();
            ddlParentLocation.DataTextField    = "LocationPathName";
            ddlParentLocation.DataValueField   = "locationId";
            EventLocation loc = null;

            if (SelectedLocationId != null)
            {
                // The location being edited is left out of the parent choices so it cannot be
                // picked as its own parent.
                ddlParentLocation.DataSource =
                    EventLocation.GetAllLocations(ModuleId, false, true).Where(x => x.LocationId != SelectedLocationId.Value).ToList();
                loc = EventLocation.GetLocation(SelectedLocationId.Value, false);
                txtLocationName.Text = loc.LocationName;
                chkIsArchived.Checked = loc.IsArchived;

                // Coordinates are shown only for locations that can be mapped; otherwise the boxes
                // stay empty and a later Save stores 0 for both.
                if (loc.CanDisplayOnMap)
                {
                    // The en-US culture keeps a dot as the decimal separator, matching the en-US
                    // parse in Save; under a culture with a decimal comma, 51.5 would appear as
                    // "51,5" and fail to round-trip.
                    txtLatitude.Text = loc.Latitude.ToString(new CultureInfo("en-US"));
                    txtLongitude.Text = loc.Longitude.ToString(new CultureInfo("en-US"));
                }
                chkExcludeFromSearchFilters.Checked = loc.ExcludeFromSearchFilters;
                txtEventFontColor.Text      = loc.EventFontColor;
                txtColorPicker.Text         = loc.EventColor;

                txtAddress1.Text = loc.Address1;
                txtAddress2.Text = loc.Address2;
                txtCity.Text = loc.City;
                txtPostcode.Text = loc.Postcode;
                // Country and state are matched by display text, not value; if the stored text
                // matches no item, nothing is selected and the country stays on the placeholder.
                var countryItem = ddlCountry.Items.FindByText(loc.Country);
                if (countryItem != null) countryItem.Selected = true;

                // A region that matches a US state name selects that state; any other region is
                // shown in the free-text region box instead.
                var stateItem = ddlState.Items.FindByText(loc.Region);
                if (stateItem == null) txtRegion.Text = loc.Region;
                else stateItem.Selected = true;
            }
            else
            {
                ddlParentLocation.DataSource = EventLocation.GetAllLocations(ModuleId, false, true);
                // A new location starts with the module's default background and text colours.
                txtColorPicker.Text         = EventPlannerSettings.DefaultEventColor;
                txtEventFontColor.Text      = EventPlannerSettings.DefaultEventTextColor;
            }
            ddlParentLocation.DataBind();
            // The "None" entry is inserted after binding so it sits at index 0, which Save reads
            // as "no parent".
            ddlParentLocation.Items.Insert(0, Localization.GetString("lblNone", Globals.ResolveUrl("~/desktopmodules/EventPlannerModule/App_LocalResources/AddEditLocation.ascx.resx")));
            if (loc != null && loc.ParentId != null)
            {
                // If the stored parent id is not among the listed locations, no item is selected
                // here and the list shows the "None" entry.
                var listItem = ddlParentLocation.Items.FindByValue(loc.ParentId.Value.ToString());
                if (listItem != null) listItem.Selected = true;
            }
        }

        protected void lnlSave_Command(object sender, CommandEventArgs e)
        {
            // Every id other than tab and module is set to a null marker, so the return URL
            // carries no event, booking or location.
            var nav = new NavigationWrapper
            {
                TabId = TabId, 
                PageId = "AdminListLocations", 
                EventId = Null.NullInteger,
                Mid = ModuleId, 
                BookingId = Null.NullInteger, 
                EventEndDate = Null.NullDate, 
                EventStartDate = Null.NullDate, 
                CategoryId = Null.NullInteger, 
                SignUpQuestionId = Null.NullInteger, 
                LocationId = Null.NullInteger 
            };

            // Both the save link and the cancel link raise this command; CommandName tells them
            // apart, and an unknown name does nothing.
            switch (e.CommandName)
            {
                case "lnkSave":
                    Save();
                    // The redirect follows Save, so an exception in Save leaves the user on the
                    // form.
                    Response.Redirect(nav.GetNavigationUrl("Edit"));
                    break;
                case "lnkCancel":
                    Response.Redirect(nav.GetNavigationUrl("Edit"));
                    break;
            }
        }
      
        public void Save()
        {
            // A fresh model is built from the form rather than loaded; the LocationId assigned
            // below is what ties it to an existing location.
            var model = new EventLocation 
            { 
                ModuleId = ModuleId, 
                LocationName = txtLocationName.Text, 
                IsArchived = chkIsArchived.Checked,
                EventColor  = txtColorPicker.Text,
                EventFontColor      = txtEventFontColor.Text,
                ExcludeFromSearchFilters = chkExcludeFromSearchFilters.Checked
            };

            // Index 0 is the "None" entry inserted in LoadPage.
            if (ddlParentLocation.SelectedIndex == 0)
            {
                model.ParentId = null;
            }
            else
            {
                // The item value is the locationId bound from the location list.
                model.ParentId = int.Parse(ddlParentLocation.SelectedItem.Value);
            }

            // For a new location, LocationId keeps the model's default.
            if (SelectedLocationId != null) model.LocationId = SelectedLocationId.Value;

            if (!string.IsNullOrEmpty(txtLongitude.Text))
            {
                decimal longitude;
                // Text that fails to parse under en-US rules becomes 0 rather than raising an
                // error; for example "-0.1278" parses, "abc" gives 0, and because
                // NumberStyles.Number allows group separators, "1,000" parses as 1000.
                model.Longitude = decimal.TryParse(txtLongitude.Text, NumberStyles.Number, new CultureInfo("en-US"), out longitude) ? longitude : 0;
            }
            else
            {
                model.Longitude = 0;
            }

            if (!string.IsNullOrEmpty(txtLatitude.Text))
            {
                decimal latitude;
                // Latitude follows the same rules: empty or unparseable text gives 0.
                model.Latitude = decimal.TryParse(txtLatitude.Text, NumberStyles.Number, new CultureInfo("en-US"), out latitude) ? latitude : 0;
            }
            else
            {
                model.Latitude = 0;
            }
            
            model.Address2 = txtAddress2.Text;
            model.Address1 = txtAddress1.Text;
            model.City = txtCity.Text;
            // Country is set only when a real country is picked; the placeholder at index 0 leaves
            // it unassigned.
            if  (ddlCountry.SelectedIndex > 0)
                model.Country = ddlCountry.SelectedItem.Text;

            // Only "United States" takes the region from the state list; any other choice, the
            // placeholder included, stores the free-text box, so picking Canada saves the text box
            // even if a state was selected.
            if (ddlCountry.SelectedItem.Text != "United States")
                model.Region = txtRegion.Text;
            else
                model.Region = ddlState.SelectedItem.Text;

            model.Postcode = txtPostcode.Text;

            model.Save();

            // The module cache is cleared after saving so cached location and event data are
            // reloaded.
            EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);
        }
    }
}
