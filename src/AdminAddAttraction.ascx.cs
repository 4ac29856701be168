/*
 * Edits or creates an attraction. Page_Load binds the opening-times, category, country and region
 * lists, then LoadPage fills the form from CurrentAttraction, which finds the attraction named in
 * the query string again on each access. The save command copies the form back onto that
 * attraction, saves it, rebuilds its category links, may send a moderation email, adds it to or
 * removes it from the Lucene search index, and redirects. Repeater rows are read back by control
 * ID: each opening-times row keeps its day name in a label, and each category row keeps its ID in
 * a hidden field. Moderators accept or reject a pending attraction through ModerateEvent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Lists;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Localization;
using DotNetNuke.UI.UserControls;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.AttributeDefinition;
using EventPlannerModule.Data;
using EventCategory = EventPlannerModule.Model.EventCategory;
using EventPlannerModule.Lucene.AttractionSearch;
using EventPlannerModule.Model;
using EventPlannerModule.Model.Images;
using EventPlannerModule.WebControls;

namespace EventPlannerModule
{
    public partial class AdminAddAttraction : EventControlBase
    {
        #region Properties
        protected void Page_Load(object sender, EventArgs e)
        {
            // These registrations run before the IsPostBack test, so they repeat on every request.
            JsLoader.AddJavascriptFile(Page, "tabs.js");
            JsLoader.AddJavascriptFile(Page, "angular.min.js");

            //Populate Times
            List<DayOfWeek> dataSource = new List<DayOfWeek>();
            // The list runs Monday to Sunday rather than in DayOfWeek's numeric order, which
            // starts at Sunday; the save handler matches rows by day name, not by index, so the
            // order only affects display.
            dataSource.Add(DayOfWeek.Monday);
            dataSource.Add(DayOfWeek.Tuesday);
            dataSource.Add(DayOfWeek.Wednesday);
            dataSource.Add(DayOfWeek.Thursday);
            dataSource.Add(DayOfWeek.Friday);
            dataSource.Add(DayOfWeek.Saturday);
            dataSource.Add(DayOfWeek.Sunday);

            // The repeater is bound on every request, postbacks included, so ItemDataBound runs
            // each time and the save handler always finds the seven day rows to read.
            rpOpeningTimes.DataSource = dataSource;
            rpOpeningTimes.DataBind();

            //Load Module Categories
            if (!IsPostBack)
            {
                // Categories, countries and regions are bound only on the first request; on
                // postback the controls keep their items and selections through view state, which
                // SelectedCategories and the save handler then read.
                rpCategories.DataSource = EventCategory.GetAllModuleCategories(ModuleId, false, false, false);
                rpCategories.DataBind();
               
                // Countries come from the DotNetNuke list entries named "Country"; they must be
                // bound before LoadPage, which selects the stored country by its text.
                var countries = new ListController().GetListEntryInfoItems("Country");
                var newCountriesList = countries.Cast<ListEntryInfo>().Select(c => c).ToList();
                ddlStoreCountry.Items.Clear();
                ddlStoreCountry.DataSource = newCountriesList;
                ddlStoreCountry.DataBind();
                ddlStoreCountry.ClearSelection();

                // The region list holds US states only; regions elsewhere are typed into
                // txtStoreRegion.
                ddlStoreRegion.Items.Clear();
                ddlStoreRegion.DataSource = Utility.GetUsaStates();
                ddlStoreRegion.DataBind();
                ddlStoreRegion.ClearSelection();
                
                // LoadPage runs first because LocalizeStoreRegion chooses which region control to
                // show from the country LoadPage selected.
                LoadPage();
                LocalizeStoreRegion();
            }
        }

        /// <summary>
        /// Runs a fresh lookup on every access, from a new wrapper over the query string. When the
        /// ID is not positive, no row matches, or an add-only user does not own the row, it returns
        /// a new Attraction, which callers treat as a new record; callers that must change one
        /// object keep it in a local.
        /// </summary>
        private Attraction CurrentAttraction
        {
            get
            {
                var nav = new NavigationWrapper(Request.QueryString);
                if (nav.AttractionId  > 0)
                {
                    //a user who may only add gets his own attractions alone
                    var attraction = Attraction.SingleOrDefault(x => x.AttractionId == nav.AttractionId);
                    if (attraction != null && (!HasAddEventsOnlyRole() || attraction.OwnerId == UserId))
                        return attraction;
                }
                return new Attraction();
            }
        }

        /// <summary>
        /// Reads through CurrentAttraction, so each access repeats the query-string lookup.
        /// </summary>
        protected int AttractionId {
            get
            {
                return CurrentAttraction.AttractionId;
            }
        } 
        #endregion

        #region Private  and Helper Methods

        /// <summary>
        /// Fills the form from CurrentAttraction; when no stored attraction is found, only the
        /// default country and the button caption are set. It selects drop-down items by text, so
        /// the country and region lists must already be bound.
        /// </summary>
        private void LoadPage()
        {
            var current = CurrentAttraction;
            if (current.AttractionId > 0)
            {
                if (current.RequiresModeration)
                {
                    //Hide Save. Moderator should always choose to accept or reject
                    lnlSave.Visible = false;
                    // Only users with the manage-events role see the moderation panel and tab;
                    // Save stays hidden for everyone while moderation is pending.
                    pnlModeration.Visible = pnlModerationTab.Visible = HasManageEventsRole();
                }

                // The attributes tab is shown for an existing attraction only when the portal
                // defines at least one attribute for attractions.
                var attrributes = AttributeDefController.GetEntityAttributeDefinition<Attraction>(PortalId);
                if (attrributes != null && attrributes.Count > 0)
                {
                    liAttributes.Visible = pnlAttribute.Visible = true;
                }
                txtAttractionName.Text = current.AttractionName;
                
                txtDescription.RichText.Text = current.Description;
                if (current.CanDisplayOnMap)
                {
                    // Coordinates are written with en-US formatting so the decimal separator is a
                    // dot whatever the page culture, matching the en-US parse in the save handler;
                    // CanDisplayOnMap is tested first and guards these .Value reads.
                    txtLatitude.Text = current.Latitude.Value.ToString(new CultureInfo("en-US"));
                    txtLongitude.Text = current.Longitude.Value.ToString(new CultureInfo("en-US"));
                }
                txtSocialMediaCode.Text = current.SocialMediaCode;
                txtSummary.Text = current.Summary;
                
                if (!string.IsNullOrEmpty(current.ImageUrl))
                {
                    hypCurrentImage.Visible = true;
                    // The link is built for the configured large-image width.
                    hypCurrentImage.NavigateUrl = current.GetImageUrl(EventPlannerSettings.LargeImageWidth, TabModuleId);
                }

                // Stored country and region are matched against the drop-down items by display
                // text, not by value; a country not in the list leaves the cleared selection
                // untouched.
                var select = ddlStoreCountry.Items.FindByText(current.Country);
                if (select != null)
                    select.Selected = true;

                var selectRegion = ddlStoreRegion.Items.FindByText(current.Region);
                if (selectRegion != null)
                    selectRegion.Selected = true;
                else
                    txtStoreRegion.Text = current.Region; // Find region not in United STates


                txtAddress1.Text = current.Address1;
                txtAddress2.Text = current.Address2;
                txtCity.Text = current.City;
                txtPostcode.Text = current.Zipcode;
                txtTelephone.Text = current.Telephone;
                
                chkIsArchived.Checked = current.IsArchived;
            }
            else
            {
                // A new attraction starts with the country named in the module settings, matched
                // by its text.
                ddlStoreCountry.Items.FindByText(EventPlannerSettings.StoreCountry).Selected = true;
            }

            // The button reads Save when editing, or when no extra attributes exist; a new
            // attraction with attributes gets Next, because saving it reopens this editor so the
            // attributes can be filled in.
            if (current.AttractionId > 0 || !HasAdditionalAttributes)
            {
                lnlSave.Text = Localization.GetString("lnkSave", LocalResourceFile);
            }
            else
            {
                lnlSave.Text = Localization.GetString("lnkNext", LocalResourceFile);
            }

        }

        /// <summary>
        /// Queries the attribute definitions on each read; true when the portal defines at least
        /// one attribute for attractions.
        /// </summary>
        private bool HasAdditionalAttributes
        {
            get
            {
                return AttributeDefController.GetEntityAttributeDefinition<Attraction>(PortalId).Count > 0;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles Save and Cancel. Save checks categories, copies every form field onto one
        /// attraction, saves it, replaces its category links, may send the moderation email,
        /// updates the search index and redirects; Cancel goes straight back to the attraction
        /// list.
        /// </summary>
        protected void lnlSave_Command(object sender, CommandEventArgs e)
        {

            // The default target is the attraction list, with every other navigation parameter set
            // to the DotNetNuke null value; Cancel and the save of an existing attraction use it.
            var nav = new NavigationWrapper
            {
                TabId = TabId,
                PageId = "AdminListAttractions",
                EventId = Null.NullInteger,
                Mid = ModuleId,
                BookingId = Null.NullInteger,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                CategoryId = Null.NullInteger,
                SignUpQuestionId = Null.NullInteger,
                LocationId = Null.NullInteger,
                AttractionId = Null.NullInteger
            };

            pnlErrors.Visible = false;
            switch (e.CommandName)
            {
                case "lnkSave":
                    // With required categories switched on, saving stops before anything is
                    // changed when no category box is ticked.
                    if (EventPlannerSettings.MakeCategoriesRequired && SelectedCategories.Count() == 0)
                    {
                        pnlErrors.Visible = true;
                        lblResult.Text = "Please select at least 1 category";
                        return;
                    }

                    bool newRecord = false;
                    // Read once into a local so every edit lands on the same object; each
                    // CurrentAttraction read runs the lookup again.
                    var att = CurrentAttraction;
                    if (att.AttractionId == 0)
                        newRecord = true;

                    att.PortalId = PortalId;
                    att.ModuleId = ModuleId;
                    
                    att.AttractionName = txtAttractionName.Text;
                    att.Description = txtDescription.RichText.Text;
                    // Parsed with en-US rules, as LoadPage wrote them; an empty box or unparseable
                    // text stores 0, e.g. "51.5074" gives 51.5074 and "abc" gives 0.
                    if (!string.IsNullOrEmpty(txtLatitude.Text))
                    {
                        decimal latitude;
                        att.Latitude = decimal.TryParse(txtLatitude.Text, NumberStyles.Number, new CultureInfo("en-US"), out latitude) ? latitude : 0;
                    }
                    else
                    {
                        att.Latitude = 0;
                    }
                    if (!string.IsNullOrEmpty(txtLongitude.Text))
                    {
                        decimal longitude;
                        att.Longitude = decimal.TryParse(txtLongitude.Text, NumberStyles.Number, new CultureInfo("en-US"), out longitude) ? longitude : 0;
                    }
                    else
                    {
                        att.Longitude = 0;
                    }
                    att.Address1 = txtAddress1.Text;
                    att.Address2 = txtAddress2.Text;
                    att.City = txtCity.Text;
                    // The country is stored by display text, the same text LoadPage matches when
                    // reloading.
                    att.Country = ddlStoreCountry.SelectedItem.Text;
                    // The region comes from whichever control LocalizeStoreRegion left visible:
                    // the free-text box outside the United States, the state list inside it.
                    if (txtStoreRegion.Visible)
                        att.Region = txtStoreRegion.Text;
                    else
                        att.Region = ddlStoreRegion.SelectedItem.Text;

                    att.Telephone = txtTelephone.Text;
                    att.Zipcode = txtPostcode.Text;
                   
                    // Owner and moderation flag are set only when the record is created, so later
                    // edits, even by a moderator, keep the original owner and do not queue the
                    // attraction for moderation again.
                    if (newRecord)
                    {
                        att.OwnerId = UserId;
                        att.RequiresModeration = HasAddEventsOnlyRole() && EventPlannerSettings.AddUserOnlyEventsRequireModeration;
                    }

                    att.SocialMediaCode = txtSocialMediaCode.Text;
                    att.Summary = txtSummary.Text;

                    //Check to see if we need to save a new image
                    if (fuAttractionImage.HasFile)
                    {
                        // a file that isn't saved as an image leaves the current image in place
                        string imageUrl = SaveDnnFilePickerProductImage();
                        if (imageUrl != "") att.ImageUrl = imageUrl;
                    } 
                   
                    //Loop through each repeater item and save if neccesary
                    foreach (RepeaterItem day in rpOpeningTimes.Items)
                    {
                        Label dayOfWeek = (Label)day.FindControl("lblDayOfWeek");
                        TimePickerControl openingTime = (TimePickerControl)day.FindControl("openingTime");
                        TimePickerControl closingTime = (TimePickerControl)day.FindControl("closingTime");

                        // The day comes back from the label text that ItemDataBound wrote with
                        // DayOfWeek.ToString, so the label must keep exactly that text for
                        // Enum.Parse to succeed.
                        DayOfWeek comparisonDay = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), dayOfWeek.Text);

                        switch (comparisonDay)
                        {
                            // Monday uses the unprefixed OpeningTime and ClosingTime properties;
                            // the other days use their prefixed pairs.
                            case DayOfWeek.Monday:
                                att.OpeningTime = openingTime.SelectedTime;
                                att.ClosingTime = closingTime.SelectedTime;
                                break;
                            case DayOfWeek.Tuesday:
                                att.TueOpeningTime = openingTime.SelectedTime;
                                att.TueClosingTime = closingTime.SelectedTime;
                                break;
                            case DayOfWeek.Wednesday:
                                att.WedOpeningTime = openingTime.SelectedTime;
                                att.WedClosingTime = closingTime.SelectedTime;
                                break;
                            case DayOfWeek.Thursday:
                                att.ThurOpeningTime = openingTime.SelectedTime;
                                att.ThurClosingTime = closingTime.SelectedTime;
                                break;
                            case DayOfWeek.Friday:
                                att.FriOpeningTime = openingTime.SelectedTime;
                                att.FriClosingTime = closingTime.SelectedTime;
                                break;
                            case DayOfWeek.Saturday:
                                att.SatOpeningTime = openingTime.SelectedTime;
                                att.SatClosingTime = closingTime.SelectedTime;
                                break;
                            case DayOfWeek.Sunday:
                                att.SunOpeningTime = openingTime.SelectedTime;
                                att.SunClosingTime = closingTime.SelectedTime;
                                break;
                        }
                    }

                    att.IsArchived = chkIsArchived.Checked;
                    //Save to database
                    att.Save();

                    //Save any Categories
                    AttractionCategory.Delete(x => x.AttractionId == att.AttractionId);
                    // Links are rebuilt from scratch after the old ones are deleted, so unticked
                    // categories drop out; the attraction is saved first so a new one already has
                    // the AttractionId these rows reference.
                    foreach (int categoryId in SelectedCategories)
                    {
                        var ec = new AttractionCategory()
                        {
                            AttractionId = att.AttractionId,
                            CategoryId = categoryId
                        };
                        ec.Save();
                    }

                    // The moderation email goes out only when a moderated attraction is first
                    // created; TabId is set on the attraction before sending.
                    if (newRecord && att.RequiresModeration)
                    {
                        att.TabId = TabId;
                        att.SendRequiresModerationEmail(EventPlannerSettings);
                    }

                    //Index attraction
                    if (!att.IsArchived && !att.RequiresModeration)
                        new LuceneSearchIndexer(PortalId, Context, "").AddUpdateAttractionToIndex(att);
                    else
                        new LuceneSearchIndexer(PortalId, Context, "").DeleteAttractionFromIndex(att.AttractionId);

                  
                    // Both redirects here pass false so the response is not ended at once; the
                    // return after them keeps the redirect at the end of the method from running
                    // as well.
                    if (!newRecord)
                    {
                        Response.Redirect(nav.GetNavigationUrl("Edit"), false);
                    }
                    else
                    {
                        // A new attraction reopens in this editor under its new ID instead of
                        // returning to the list.
                        nav = new NavigationWrapper
                        {
                            TabId = TabId,
                            PageId = "AdminAddAttraction",
                            EventId = Null.NullInteger,
                            Mid = ModuleId,
                            BookingId = Null.NullInteger,
                            EventEndDate = Null.NullDate,
                            EventStartDate = Null.NullDate,
                            CategoryId = Null.NullInteger,
                            SignUpQuestionId = Null.NullInteger,
                            LocationId = Null.NullInteger,
                            AttractionId = att.AttractionId
                        };
                        string url = nav.GetNavigationUrl("Edit");
                        // The #Vtab3 fragment is added only when attributes exist, the case in
                        // which LoadPage captioned the button Next.
                        if (HasAdditionalAttributes)
                        {
                            url += "#Vtab3";
                        }
                        Response.Redirect(url, false);
                    }

                    return;
                // Cancel breaks out to the redirect below, which ends the response; any other
                // command name returns without redirecting.
                case "lnkCancel":
                    break;
                default:
                    return;
            }
            Response.Redirect(nav.GetNavigationUrl("Edit"));
        }

        /// <summary>
        /// Collects the IDs of ticked categories from each row's hidden field, in row order; the
        /// list is empty when none is ticked. The rows are bound only on first load, so on postback
        /// they come from view state.
        /// </summary>
        private IList<int> SelectedCategories
        {
            get
            {
                IList<int> results = new List<int>();
                foreach (RepeaterItem item in rpCategories.Items)
                {
                    CheckBox chkCatgeory = (CheckBox)item.FindControl("chkCategory");
                    if (chkCatgeory.Checked)
                    {
                        HiddenField hfId = (HiddenField) item.FindControl("lblCategoryId");
                        results.Add(int.Parse(hfId.Value));
                    }
                }
                return results;
            }
        }

        /// <summary>
        /// Saves the upload into the images folder under the portal's home directory and returns
        /// its site-relative URL, or an empty string when the extension is not listed, the name is
        /// empty, the path would leave the folder, or any step throws.
        /// </summary>
        private string SaveDnnFilePickerProductImage()
        {
            try
            {
                string[] allowedImages = { "jpg", "jpeg", "gif", "png", "jpe" };
                bool allowedImage = false;
                foreach (string image in allowedImages)
                {
                    // The lowercased file name must end in one of the listed extensions, so
                    // upper-case names such as PHOTO.JPG pass too.
                    if (fuAttractionImage.FileName.ToLower().EndsWith(image))
                    {
                        allowedImage = true;
                        break;
                    }
                }
                if (!allowedImage) return "";
                // GetFileName keeps only the last part of the name the browser sent, dropping any
                // client path.
                string imageFilename = Path.GetFileName(fuAttractionImage.FileName);
                if (string.IsNullOrEmpty(imageFilename)) return "";
                string imageSavePath = Path.Combine(PortalSettings.HomeDirectoryMapPath,
                    "SelmeZaEventsImages/");
                // a file of the same name, another attraction's or an event's image, is kept: this one takes a name of its own
                if (File.Exists(Path.Combine(imageSavePath, imageFilename)))
                    imageFilename = Guid.NewGuid().ToString("N") + "_" + imageFilename;
                // The resolved path must still start with the images folder, compared ignoring
                // case; a name that resolves outside it is refused.
                string fullSavePath = Path.GetFullPath(Path.Combine(imageSavePath, imageFilename));
                if (!fullSavePath.StartsWith(Path.GetFullPath(imageSavePath), StringComparison.OrdinalIgnoreCase))
                    return "";
                if (!Directory.Exists(imageSavePath))
                    Directory.CreateDirectory(imageSavePath);
                fuAttractionImage.SaveAs(fullSavePath);

                // The URL joins the portal's home directory URL, the folder and the final file
                // name, so a renamed duplicate keeps its prefix in the returned URL.
                string liveDir = string.Format("{0}{1}{2}", PortalSettings.HomeDirectory, "SelmeZaEventsImages/", imageFilename);
                // Scaled copies are made from the saved file before the URL is returned.
                ImageController.CreateScaledImages(base.TabModuleId, base.PortalId, liveDir);
                return liveDir;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Runs when the country drop-down changes, switching the region input to match the new
        /// country.
        /// </summary>
        protected void ddlDefaultCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocalizeStoreRegion();
        }

        /// <summary>
        /// The United States, matched by text ignoring case, gets the state drop-down with
        /// rfStoreRegion switched off; any other country gets the free-text box with rfStoreRegion
        /// required.
        /// </summary>
        private void LocalizeStoreRegion()
        {
            if (ddlStoreCountry.SelectedItem.Text.Equals("united states", StringComparison.CurrentCultureIgnoreCase))
            {
                ddlStoreRegion.Visible = true;
                txtStoreRegion.Visible = false;
                rfStoreRegion.Enabled = false;
            }
            else
            {
                ddlStoreRegion.Visible = false;
                txtStoreRegion.Visible = true;
                rfStoreRegion.Enabled = true;

            }
        }


        #endregion

        #region Repeater Events
        protected void rpOpeningTimes_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows carry a DayOfWeek data item; header, footer and separator rows are
            // skipped.
            if (e.Item.ItemType == ListItemType.AlternatingItem ||
                e.Item.ItemType == ListItemType.Item)
            {
                DayOfWeek day = (DayOfWeek) e.Item.DataItem;
                
                Label dayOfWeek = (Label) e.Item.FindControl("lblDayOfWeek");
                // The label holds the enum name, which the save handler parses back into the day.
                dayOfWeek.Text = day.ToString();

                TimePickerControl openingTime = (TimePickerControl) e.Item.FindControl("openingTime");
                TimePickerControl closingTime = (TimePickerControl) e.Item.FindControl("closingTime");
                            
                // Both pickers get the portal and the 12-hour setting from the module settings
                // before their times are set.
                openingTime.PortalId = closingTime.PortalId = PortalId;
                openingTime.ShowAs12Hours = closingTime.ShowAs12Hours = EventPlannerSettings.UseTwelveHourTimeFormat;

                // Each row reads CurrentAttraction again, so binding seven rows repeats the lookup
                // seven times; a new attraction's pickers get the times of a fresh Attraction.
                var current = CurrentAttraction;
                switch (day)
                {
                    case DayOfWeek.Monday:
                        openingTime.SelectedTime = current.OpeningTime;
                        closingTime.SelectedTime = current.ClosingTime;
                        break;
                    case DayOfWeek.Tuesday:
                        openingTime.SelectedTime = current.TueOpeningTime;
                        closingTime.SelectedTime = current.TueClosingTime;
                        break;
                    case DayOfWeek.Wednesday:
                        openingTime.SelectedTime = current.WedOpeningTime;
                        closingTime.SelectedTime = current.WedClosingTime;
                        break;
                    case DayOfWeek.Thursday:
                        openingTime.SelectedTime = current.ThurOpeningTime;
                        closingTime.SelectedTime = current.ThurClosingTime;
                        break;
                    case DayOfWeek.Friday:
                        openingTime.SelectedTime = current.FriOpeningTime;
                        closingTime.SelectedTime = current.FriClosingTime;
                        break;
                    case DayOfWeek.Saturday:
                        openingTime.SelectedTime = current.SatOpeningTime;
                        closingTime.SelectedTime = current.SatClosingTime;
                        break;
                    case DayOfWeek.Sunday:
                        openingTime.SelectedTime = current.SunOpeningTime;
                        closingTime.SelectedTime = current.SunClosingTime;
                        break;
                }
            }
        }
        #endregion

        protected void rpCategories_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem ||
                e.Item.ItemType == ListItemType.Item)
            {
                // A box is ticked only for an existing attraction already assigned to that
                // category; each row reads CurrentAttraction twice.
                EventCategory ec = (EventCategory) e.Item.DataItem;
                CheckBox chkCategory = (CheckBox) e.Item.FindControl("chkCategory");
                chkCategory.CssClass = "normalCheckBox";
                chkCategory.Checked = CurrentAttraction.AttractionId > 0 &&
                                      CurrentAttraction.IsAttractionAssignedToCategory(ec.CategoryId);
            }
        }

        #region Moderation Events
        protected void lnkAcceptChanges_Command(object sender, CommandEventArgs e)
        {
           ModerateEvent(true);
        }

        protected void lnkRejectChanges_Command(object sender, CommandEventArgs e)
        {
            ModerateEvent(false);
        }

        /// <summary>
        /// Accepting clears the archive flag and indexes the attraction; rejecting archives it and
        /// leaves the index as it is. Either way the moderation flag is cleared and the record
        /// saved before any email.
        /// </summary>
        private void ModerateEvent(bool acceptChanges)
        {
            var attraction = CurrentAttraction;
            if (attraction != null)
            {
                attraction.IsArchived = !acceptChanges;
                attraction.RequiresModeration = false;
                attraction.Save();
                if (acceptChanges)
                    new LuceneSearchIndexer(PortalId, Context, "").AddUpdateAttractionToIndex(attraction);

                //Send an email if we can
                if (string.IsNullOrEmpty(attraction.CreatorEmailAddress))
                {
                    // With no creator address the page stays put and shows lblNoEmail; the
                    // redirect to the list happens only after an email is sent.
                    lblNoEmail.Visible = true;
                }
                else
                {
                    //Email the attraction added user
                    attraction.SendEventModeratedEmail(EventPlannerSettings, txtModerationMessageToUser.Text);

                    //Redirect to view attractions
                    var nav = new NavigationWrapper()
                    {
                        TabId = TabId,
                        PageId = "AdminListAttractions",
                        EventId = Null.NullInteger,
                        Mid = ModuleId,
                        BookingId = Null.NullInteger,
                        EventEndDate = Null.NullDate,
                        EventStartDate = Null.NullDate,
                        CategoryId = Null.NullInteger,
                        SignUpQuestionId = Null.NullInteger,
                        LocationId = Null.NullInteger,
                        AttractionId = Null.NullInteger
                    };

                    Response.Redirect(nav.GetNavigationUrl("Edit"));
                }
            }
        }
        #endregion
    }
}
