/*
 * Drives the admin form that creates or edits one event of the event planner module. On the first
 * request it fills every list, repeater and field from module settings and, for an existing event,
 * from the stored event; on every request it rebuilds the inline category, location and image
 * editors so their postbacks can be handled. Save checks the posted form in a fixed order and
 * writes the event record. It then deletes and re-creates the event's child rows (early-bird
 * discounts, manual recurring dates, price tiers, custom entity links) and updates or adds its
 * custom attributes. The update, moderation, preview, delete and duplicate handlers use Save or
 * EventController and then redirect. State kept between postbacks lives in the controls' own view
 * state and in the ViewState keys categoryId, locationId and tabId.
 */
namespace EventPlannerModule
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Linq;
    using EventPlannerModule.BLL;
    using EventPlannerModule.BLL.RecurringEvents;
    using EventPlannerModule.BLL.SendEmails;
    using EventPlannerModule.Data;
    using EventCategory = EventPlannerModule.Model.EventCategory;
    using EventPlannerModule.Lucene.EventSearch;
    using EventPlannerModule.Model;
    using EventPlannerModule.Model.SignUpToEvent;
    using EventPlannerModule.WebControls;

    using DotNetNuke.Common.Utilities;

    /// <summary>
    /// AddEditEvent Controller class
    /// </summary>
    public partial class AddEditEvent : EventControlBase
    {
        /// <summary>
        /// Page Load event
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Jquery QTIP Javascript Library
            JsLoader.AddJavascriptFile(Page, "jquery.qtip-1.0.0-rc3.min.js");

            // Jquery multiselect checkboxes
            JsLoader.AddJavascriptFile(Page, "jquery.amsify.suggestags.js");

            // jquery ui tabs
            JsLoader.AddJavascriptFile(Page, "tabs.js");

            // CSS Multiselect
            DotNetNuke.Web.Client.ClientResourceManagement.ClientResourceManager.RegisterStyleSheet(Page, DotNetNuke.Common.Globals.ResolveUrl("~/DesktopModules/eventplannermodule/Template/amsify.suggestags.css"));

            // hypers
            var navWrapper = new NavigationWrapper { PageId = PageIds.AdminCustomEventAttributes.ToString(), Mid = this.ModuleId, TabId = this.TabId };
            // Each admin link gets its own NavigationWrapper; the first URL string is already
            // computed before the wrapper variable is replaced, so changing PageId for the second
            // link cannot alter the first.
            this.hypCustomAttributes.NavigateUrl = navWrapper.GetNavigationUrl(PageState.Edit);
            navWrapper = new NavigationWrapper { PageId = PageIds.AdminCustomEventEntities.ToString(), Mid = this.ModuleId, TabId = this.TabId };
            this.hypCustomEntities.NavigateUrl = navWrapper.GetNavigationUrl(PageState.Edit);

            // The inline category and location editors are loaded with LoadControl on every
            // request, postbacks included, because dynamically added controls must exist again
            // before their events and posted values can be processed; each editor reads the id
            // held in ViewState, so one opened by an edit command stays on the same record across
            // postbacks.
            this.LoadLocationControl();
            this.LoadCategoryControl();

            // Restricts the background image picker to these five file extensions.
            this.ctlEventBackgroundImage.FileFilter = "gif,jpg,png,jpeg,tif";

            // The client-side confirm returns false when the user cancels, which stops the delete
            // postback; both delete links show the same lnkConfirmDelete resource text.
            this.lnkDelete.Attributes.Add("onClick", string.Format("javascript:return true && confirm('{0}');", DotNetNuke.Services.Localization.Localization.GetString("lnkConfirmDelete", LocalResourceFile)));
            this.lnkDelete2.Attributes.Add("onClick", string.Format("javascript:return true && confirm('{0}');", DotNetNuke.Services.Localization.Localization.GetString("lnkConfirmDelete", LocalResourceFile)));

            // All five time pickers share the portal id and the 12/24-hour setting, and they get
            // them before LoadPage and SetUpEdit assign any SelectedTime values.
            this.eventEndTime.PortalId = this.eventStartTime.PortalId = this.txtTimeShouldAppear.PortalId = this.txtRegWindowStartTime.PortalId = this.txtRegWindowEndTime.PortalId = this.PortalId;
            this.eventEndTime.ShowAs12Hours = this.eventStartTime.ShowAs12Hours = this.txtTimeShouldAppear.ShowAs12Hours = this.txtRegWindowStartTime.ShowAs12Hours = this.txtRegWindowEndTime.ShowAs12Hours = EventPlannerSettings.UseTwelveHourTimeFormat;
            // The offline and online payment panels show only when the module settings accept that
            // kind of payment.
            this.pnlOffline.Visible = EventPlannerSettings.AcceptOfflinePayment;
            this.pnlOnline.Visible = EventPlannerSettings.AcceptingAnyOnlinePayment();

            // the fields keep what was posted back; the image gallery is a dynamic control, made on every request
            if (!this.IsPostBack)
                this.LoadPage();

            this.LoadImageControl();
        }

        /// <summary>
        /// Loads the image gallery of a saved event, or tells that the images and tabs wait for the first save.
        /// </summary>
        private void LoadImageControl()
        {
            // Clearing first means repeated calls never stack a second gallery in the panel.
            this.pnlAddImage.Controls.Clear();
            if (this.EventId.HasValue)
            {
                // The gallery is loaded only for a saved event; the fixed ID "image" gives it the
                // same naming-container identity on every request, which its own postbacks and
                // view state rely on.
                var addImages = (AddEditEventImagesAdmin)this.LoadControl(string.Format("{0}AddEditEventImagesAdmin.ascx", this.ControlPath));
                addImages.ModuleConfiguration = this.ModuleConfiguration;
                addImages.ParentControl = this;
                addImages.ID = "image";
                this.pnlAddImage.Controls.Add(addImages);
            }
            else
            {
                // For an unsaved event both the image panel and the descriptive tabs panel show
                // the same notice instead of their controls; tabs are saved against
                // this.Event.EventId in lnkSave_Command, which a new event does not yet have.
                this.pnlAddImage.Controls.Add(new Label { Text = "Please save your event to enable this section" });
                this.pnlTabs.Controls.Clear();
                this.pnlTabs.Controls.Add(new Label { Text = "Please save your event to enable this section" });
            }
        }

        #region Page and Init Functions

        /// <summary>
        /// Loads the page.
        /// </summary>
        private void LoadPage()
        {
            // The leading "-- Optional --" entry carries the value -1, which Save parses into
            // SignUpQuestionTemplateId when no template is chosen; SetUpEdit reselects a stored
            // template by its id value.
            this.ddlSignUpQuestionTemplate.Items.Clear();
            // Only templates whose ModuleId matches this module are offered.
            this.ddlSignUpQuestionTemplate.DataSource = SignUpQuestionTemplate.All().Where(x => x.ModuleId == this.ModuleId);
            this.ddlSignUpQuestionTemplate.DataBind();
            this.ddlSignUpQuestionTemplate.Items.Insert(0, new ListItem("-- Optional --", "-1"));
            this.ddlSignUpQuestionTemplate.ClearSelection();

            // Time zones come from TimeZoneInfo.GetSystemTimeZones with the zone Id as value; the
            // empty value of the leading entry is what Save stores as EventTimezone when nothing
            // is picked, and a stored Id missing from the list leaves that entry selected in
            // SetUpEdit.
            this.ddlTimeZone.Items.Clear();
            this.ddlTimeZone.DataTextField = "DisplayName";
            this.ddlTimeZone.DataValueField = "Id";
            this.ddlTimeZone.DataSource = TimeZoneInfo.GetSystemTimeZones();
            this.ddlTimeZone.DataBind();
            this.ddlTimeZone.Items.Insert(0, new ListItem("-- Optional --", ""));
            this.ddlTimeZone.ClearSelection();

            this.ddlVatRate.Items.Clear();
            // The item texts are the StoreVatRates enum names; Save turns the selected text back
            // into the enum with Enum.Parse and SetUpEdit selects by the same text, so these texts
            // must match the enum names exactly.
            this.ddlVatRate.Items.Add(BLL.Tax.StoreVatRates.standard.ToString());
            this.ddlVatRate.Items.Add(BLL.Tax.StoreVatRates.reduced.ToString());
            this.ddlVatRate.Items.Add(BLL.Tax.StoreVatRates.zero.ToString());
            // In tax mode only the tax-free checkbox is shown, otherwise only the VAT rate list;
            // Save writes both IsTaxFree and VatRate regardless of which panel is visible.
            if (EventPlannerSettings.TaxOrVatMode == VatTaxMode.tax)
            {
                this.pnlTaxFree.Visible = true;
                this.pnlVatOptions.Visible = false;
            }
            else
            {
                this.pnlVatOptions.Visible = true;
                this.pnlTaxFree.Visible = false;
            }

            var roles = DotNetNuke.Security.Roles.RoleController.Instance.GetRoles(this.PortalId);
            this.ddlRole.Items.Clear();
            this.ddlRole.DataValueField = "RoleId";
            this.ddlRole.DataTextField = "RoleName";
            this.ddlRole.DataSource = roles;
            this.ddlRole.DataBind();
            // The localised none entry sits at index 0, which is why Save treats SelectedIndex > 0
            // as a chosen role and leaves DnnRoleId null otherwise.
            this.ddlRole.Items.Insert(0, DotNetNuke.Services.Localization.Localization.GetString("lblNone", this.LocalResourceFile));

            // The apply-role list is built by hand from the same portal roles so that the role
            // named Administrators can be left out; each item's value is the RoleID that Save
            // parses into ApplyRoleId, and index 0 again means none.
            this.ddlApplyRole.Items.Clear();
            this.ddlApplyRole.Items.Insert(0, DotNetNuke.Services.Localization.Localization.GetString("lblNone", this.LocalResourceFile));
            foreach (var role in roles)
            {
                if (role.RoleName != "Administrators")
                {
                    this.ddlApplyRole.Items.Add(new ListItem() { Text = role.RoleName, Value = role.RoleID.ToString() });
                }
            }

            // The category, location, attribute and entity repeaters are bound only here on the
            // first request; their ItemDataBound handlers tick what this.Event already has, and on
            // later postbacks the rows and their ticks come back from view state for the Selected
            // properties to read.
            this.rpCategories.DataSource = EventCategory.GetAllModuleCategories(this.ModuleId);
            this.rpCategories.DataBind();

            // allLocations is kept in a field because rpManuallyEnterRecurDates_ItemDataBound
            // binds each row's location dropdown from it, so it has to be filled before that
            // repeater is bound further down.
            this.allLocations = EventLocation.GetAllLocations(this.ModuleId);
            this.rpLocations.DataSource = this.allLocations;
            this.rpLocations.DataBind();

            // Attributes are limited to this module and ordered by SortOrder, then by name, so
            // each attribute row in the repeater is one module-defined attribute.
            this.rpAttributes.DataSource = CustomEventAttribute.All().Where(x => x.ModuleId == this.ModuleId).OrderBy(x => x.SortOrder).ThenBy(x => x.AttributeName).ToList();
            this.rpAttributes.DataBind();

            var entities = CustomEntity.GetAllCustomEntities(this.ModuleId);
            this.rpCustomEntities.DataSource = entities;
            this.rpCustomEntities.DataBind();

            IList<Attraction> attractions = null;

            // Users with the manage-events role see every attraction of the module; everyone else
            // sees only the attractions whose OwnerId is their own user id.
            if (this.HasManageEventsRole())
            {
                attractions = Attraction.GetAllAttractions(this.ModuleId);
            }
            else
            {
                attractions = Attraction.GetAllAttractions(this.ModuleId).Where(x => x.OwnerId == this.UserId).ToList();
            }

            this.rpAttractions.DataSource = attractions;
            this.rpAttractions.DataBind();
            // The attractions tab is hidden when the filtered list is empty.
            this.liAttractions.Visible = attractions.Count() > 0;

            // The recurrence dropdowns must be filled before SetUpEdit runs, because
            // InitializeEditOnRecurringEvents selects their items by text and would find nothing
            // in empty lists.
            this.SetupReoccurEventData();

            // Defaults for a new event; SetUpEdit overwrites them when an event id is present.
            this.chkIsActive.Checked = true;
            this.calStartEvent.SelectedDate = DateTime.Today;
            this.calEndEvent.SelectedDate = DateTime.Today;

            // Duplicate and delete appear only for an existing event and only to users who are not
            // limited to adding events; SetUpEdit can hide them again for an event awaiting
            // moderation.
            this.cmdDuplicate.Visible =
                this.lnkDelete.Visible =
                this.lnkDelete2.Visible =
                this.lnkDuplicate2.Visible = this.EventId.HasValue && !this.HasAddEventsOnlyRole();

            IList<EarlyBirdDiscount> discounts = new List<EarlyBirdDiscount>();
            IList<EventPriceTier> pricingTiers = new List<EventPriceTier>();
            IList<RecurringEventDate> dates = new List<RecurringEventDate>();

            if (this.EventId.HasValue)
            {
                // Users without edit rights on this event are handed to SendToEventListPage.
                if (this.CanEditEvent() == false)
                {
                    this.SendToEventListPage();
                }

                // The client save link calls the page's SaveExcludedDate script with the event id,
                // so it only has meaning for a saved event.
                this.hypSave.NavigateUrl = string.Format("javascript:SaveExcludedDate('{0}');", this.EventId.Value);

                this.SetUpEdit(this.EventId.Value);

                // Early-bird pricing starts ticked when the event already has at least one
                // discount.
                discounts = this.Event.EarlyDiscountDiscounts;
                this.chkEarlyBird.Checked = discounts.Count() > 0;

                pricingTiers = EventPriceTier.GetAllEventTierPrices(this.EventId.Value);

                // Saved manual recurrence dates of this event are listed with the latest start
                // first.
                dates = RecurringEventDate.All().Where(x => x.EventId == this.EventId.Value).OrderByDescending(x => x.StartDate).ToList();

                this.gvTabs.DataSource = EventTab.GetAllEventTabs(this.Event.EventId);
                this.gvTabs.DataBind();
            }
            else
            {
                // A new event starts with one named price tier row; the padding loop below adds
                // the empty rows after it.
                pricingTiers.Add(new EventPriceTier { TierName = "No: Adult Places" });
                this.chkAllowReviews.Checked = EventPlannerSettings.DefaultAllowReviews;
                this.chkAllowUsersToSignUp.Checked = EventPlannerSettings.DefaultAllowRegistration;

                // When settings force a fixed price on new events, the fixed-cost option is
                // selected with the configured price and all three pricing radios are disabled;
                // decimal.Round uses banker's rounding, so 12.345 shows as 12.34 and 12.355 as
                // 12.36.
                if (EventPlannerSettings.AutoAddNewEventsFixedPrice)
                {
                    this.rdFixedCost.Checked = true;
                    this.txtFixedRate.Text = decimal.Round(EventPlannerSettings.NewEventsFixedPrice, 2).ToString();
                    this.rdFreeEvent.Enabled = this.rdNumberOfAttendees.Enabled = this.rdFixedCost.Enabled = false;
                }
                else
                {
                    this.rdNumberOfAttendees.Checked = true;
                }

                // The client save link is hidden for a new event because its script call needs an
                // event id.
                this.hypSave.Visible = false;
            }

            // The manual-dates repeater gets at least one blank row after the saved ones: 0 saved
            // dates give 21 rows, exactly 20 give 21 rows with one blank, and 25 give unit 45 and
            // 46 rows, 21 of them blank. Blank rows carry Id -1, so the ItemDataBound handler
            // leaves them empty and GetManualRecurringDates skips them for having no dates.
            var total = dates.Count();
            int unit = 20;
            if (total > unit)
                unit = total + 20;
            while (dates.Count <= unit)
            {
                dates.Add(new RecurringEventDate { Id = -1 });
            }

            this.rpManuallyEnterRecurDates.DataSource = dates;
            this.rpManuallyEnterRecurDates.DataBind();

            // Price tiers are padded to at least 11 rows and early-bird discounts to at least 5;
            // Save reads only the rows the repeaters hold, so these counts set how many new
            // entries one save can take, and an event with more saved rows shows them all with no
            // blank row added.
            while (pricingTiers.Count < 11)
            {
                pricingTiers.Add(new EventPriceTier());
            }

            this.rpPricingTiers.DataSource = pricingTiers;
            this.rpPricingTiers.DataBind();

            while (discounts.Count < 5)
            {
                discounts.Add(new EarlyBirdDiscount());
            }

            this.rpEarlyBirdPricing.DataSource = discounts;
            this.rpEarlyBirdPricing.DataBind();

            // For add-only users whose events need moderation the active flag is hidden and forced
            // off, so Save stores the event inactive; ModerateEvent later sets IsActive to the
            // moderator's decision.
            if (this.HasAddEventsOnlyRole() && EventPlannerSettings.AddUserOnlyEventsRequireModeration)
            {
                this.pnlIsActive.Visible = false;
                this.chkIsActive.Checked = false;
            }

            //make sure one of the recurrence options is selected
            this.EnsureRecuringEventRadioButtonSelected();
        }

        /// <summary>
        /// Sets up edit event specifics.
        /// </summary>
        /// <param name="evid">The evid.</param>
        private void SetUpEdit(int evid)
        {
            // grab the event
            var ev = EventController.GetEventByEventId(evid);

            // When the id does not resolve to an event the form keeps the defaults set in
            // LoadPage.
            if (ev != null)
            {
                // Anyone not limited to adding events who opens an event awaiting moderation gets
                // the moderation panels in place of every save, duplicate and delete control, so
                // the decision goes through lnkAcceptChanges or lnkRejectChanges.
                if (ev.RequiresModeration && !this.HasAddEventsOnlyRole())
                {
                    pnlIsActive.Visible = this.cmdUpdate.Visible = this.cmdDuplicate.Visible = this.lnkDelete.Visible = this.lnkSave2.Visible = this.lnkDelete2.Visible = this.lnkDuplicate2.Visible = false;
                    this.pnlModeration.Visible = this.pnlModerationTab.Visible = true;
                }

                // FindByValue returns null for a stored value missing from the list, which leaves
                // the optional entry selected.
                var li = ddlTimeZone.Items.FindByValue(ev.EventTimezone);
                if (li != null)
                    li.Selected = true;

                li = ddlSignUpQuestionTemplate.Items.FindByValue(ev.SignUpQuestionTemplateId.ToString());
                if (li != null)
                    li.Selected = true;

                this.txtBannedDomainAndEmailAddresses.Text = ev.BannedEmailAddresses;
                this.chkAllowRegistrationOnDetailsPage.Checked = ev.AllowRegistrationOnEventDetailsPage;
                this.chkAllowWaitList.Checked = ev.AllowWaitList;
                this.chkDisableOffline.Checked = ev.DisableOfflinePayment;
                this.chkDisableOnlinePayment.Checked = ev.DisableOnlinePayment;
                this.chkHideFromCalendarListView.Checked = ev.HideFromListCalendarView;
                this.txtDateShouldAppear.SelectedDate = ev.AppearInListCalendarViewDate;
                this.txtTimeShouldAppear.SelectedTime = ev.AppearInListCalendarViewDate;
                this.chkTaxFree.Checked = ev.IsTaxFree;
                // Selects the VAT rate by its enum name, matching the item texts LoadPage added.
                this.ddlVatRate.Items.FindByText(ev.VatRate.ToString()).Selected = true;
                this.txtEvpD.RichText.Text = ev.EventDescription;
                this.txtEventName.Text = ev.EventName;
                this.calStartEvent.SelectedDate = ev.EventStartDate;
                this.calEndEvent.SelectedDate = ev.EventEndDate;
                this.chkAllDayEvent.Checked = ev.AllDayEvent;
                this.chkIsRecurringEvent.Checked = ev.IsRecurringEvent;
                this.chkIsActive.Checked = ev.IsActive;
                this.txtSummary.Text = ev.EventSummary;
                this.txtColorPicker.Text = ev.EventColor;
                this.txtEventFontColor.Text = ev.EventFontColor;
                this.txtEventSku.Text = ev.EventSku;
                this.chkAllowReviews.Checked = ev.AllowReviews;
                this.chkAllowUsersToSignUp.Checked = ev.AllowRegistration;
                this.chkDiscountBands.Checked = ev.QtyDiscount;
                this.txtExternalRegistrationUrl.Text = ev.ExternalRegistrationUrl;
                this.txtEventAcronym.Text = ev.EventAcronym;
                this.txtEventSponsor.RichText.Text = ev.EventSponsor;

                // Day counts and absolute dates of the registration window are restored
                // independently; Save keeps only one of each pair, chosen by the unit dropdown.
                if (ev.RegistrationWindowBeforeEventStarts.HasValue)
                    this.txtRegStartWindowDays.Text = ev.RegistrationWindowBeforeEventStarts.Value.ToString();

                if (ev.RegistrationWindowAfterEventStarts.HasValue)
                    this.txtRegEndWindowDays.Text = ev.RegistrationWindowAfterEventStarts.Value.ToString();

                if (ev.EventRegistrationStartWindow.HasValue)
                {
                    this.calRegStartWindow.SelectedDate = ev.EventRegistrationStartWindow.Value;
                    this.txtRegWindowStartTime.SelectedTime = ev.EventRegistrationStartWindow.Value;
                }

                if (ev.EventRegistrationEndWindow.HasValue)
                {
                    this.calRegEndWindow.SelectedDate = ev.EventRegistrationEndWindow.Value;
                    this.txtRegWindowEndTime.SelectedTime = ev.EventRegistrationEndWindow.Value;
                }

                // Unit items are matched by text, the same text Save stores in
                // RegistrationWindowBeforeEventStartsUnit and
                // RegistrationWindowAfterEventStartsUnit.
                this.ddlRegWindowStartUnit.Items.FindByText(ev.RegistrationWindowBeforeEventStartsUnit).Selected = true;
                this.ddlRegWindowEndUnit.Items.FindByText(ev.RegistrationWindowAfterEventStartsUnit).Selected = true;

                if (ev.DnnRoleId.HasValue)
                {
                    var newli = ddlRole.Items.FindByValue(ev.DnnRoleId.Value.ToString());
                    if (newli != null)
                        newli.Selected = true;
                }

                // A fixed rate with a positive cost maps to the fixed-cost option and a fixed rate
                // of 0 or less to the free option; Save stores both of these options as
                // IsFixedRate.
                if (ev.IsFixedRate)
                {
                    if (ev.FixedRateCost > 0)
                        this.rdFixedCost.Checked = true;
                    else
                        this.rdFreeEvent.Checked = true;
                }
                else
                    this.rdNumberOfAttendees.Checked = true;

                // The fixed rate text is written for every event, per-attendee pricing included,
                // rounded to two places.
                this.txtFixedRate.Text = decimal.Round(ev.FixedRateCost, 2).ToString();

                if (ev.NumberSpacesAvailable.HasValue)
                    this.txtSpacesAvailable.Text = ev.NumberSpacesAvailable.Value.ToString();

                if (ev.MaxNumberOfBookingPerPerson.HasValue)
                    this.txtMaxNumberOfSpacesPerPerson.Text = ev.MaxNumberOfBookingPerPerson.ToString();

                // Save stores -1 for an empty minimum, so only positive values are shown back in
                // the box.
                if (ev.MinimumNumberOfSpacesPerBooking > 0)
                    this.txtMinNumberOfPlaces.Text = ev.MinimumNumberOfSpacesPerBooking.ToString();

                if (ev.ApplyRoleId.HasValue)
                {
                    var li2 = this.ddlApplyRole.Items.FindByValue(ev.ApplyRoleId.Value.ToString());
                    if (li2 != null)
                        li2.Selected = true;
                }

                if (ev.ApplyRoleExpiryDays.HasValue)
                    this.txtRoleExpiry.Text = ev.ApplyRoleExpiryDays.Value.ToString();

                // Start and end times are shown only for timed events; for an all-day event Save
                // rebuilds the times as 00:00 and 23:59 anyway.
                if (!this.chkAllDayEvent.Checked)
                {
                    this.eventStartTime.SelectedTime = ev.EventStartDate;
                    this.eventEndTime.SelectedTime = ev.EventEndDate;
                }

                this.txtConfimrationMessage.RichText.Text = ev.BookingConfirmationMessage;
                this.ctlEventBackgroundImage.Url = ev.CalendarBackgroundImage;
                this.txtAdditionalEmail.Text = ev.AdditionalAdminEmailAddress;
                this.txtContactEmailAddress.Text = ev.EventContactEmail;
                this.txtContactPhone.Text = ev.EventContactPhoneNumber;
                this.txtPageTitle.Text = ev.PageTitle;
                this.txtMetaDescription.Text = ev.SeoDescription;
                this.txtKeywords.Text = ev.SeoKeywords;
                this.txtDuration.Text = ev.Duration;
                // Recurrence controls are restored last, once chkIsRecurringEvent has been set
                // from the event.
                this.InitializeEditOnRecurringEvents(ev);
            }
        }

        /// <summary>
        /// Initializes the edit on recurring events.
        /// </summary>
        /// <param name="ev">The ev.</param>
        private void InitializeEditOnRecurringEvents(EventPlannerModule.Model.Event ev)
        {
            // Manual recurrence has no stored settings object; its dates come back through the
            // manual-dates repeater, so only the radio is set here.
            if (ev.IsRecurringEvent && ev.RecurFrequency == RecurEventFrequency.manual)
            {
                this.rdManual.Checked = true;
                return;
            }

            // Other frequencies are restored by deserialising the stored settings object as the
            // type that matches RecurFrequency; an empty object or a non-recurring event leaves
            // the controls untouched, and EnsureRecuringEventRadioButtonSelected then falls back
            // to daily.
            if (!string.IsNullOrEmpty(ev.RecurringEventObject) && ev.IsRecurringEvent)
            {
                switch (ev.RecurFrequency)
                {
                    case RecurEventFrequency.daily:
                        var dsetting = EventController.DeserializeObject<DailyRecurrenceSettings>(ev.RecurringEventObject);
                        this.rdOccurDaily.Checked = true;
                        // Daily recurrence either repeats every N days, with N picked by text in
                        // the 1 to 31 list, or uses the every-weekday option.
                        if (dsetting.RegenType == DailyRegenType.OnEveryXDays)
                        {
                            this.rdDailyEveryDay.Checked = true;
                            this.ddlDailyDays.Items.FindByText(dsetting.RegenEveryXDays.ToString()).Selected = true;
                        }
                        else
                        {
                            this.rdDailyEveryWeekDay.Checked = true;
                        }

                        this.txtEndAfter.Text = dsetting.NumberOfOccurrences.ToString();
                        break;
                    case RecurEventFrequency.weekly:
                        this.rdOccurWeekly.Checked = true;
                        var wsetting = EventController.DeserializeObject<WeeklyRecurrenceSettings>(ev.RecurringEventObject);
                        this.chkMonday.Checked = wsetting.SelectedDays.Monday;
                        this.chkTueday.Checked = wsetting.SelectedDays.Tuesday;
                        this.chkWednesday.Checked = wsetting.SelectedDays.Wednesday;
                        this.chkThursday.Checked = wsetting.SelectedDays.Thursday;
                        this.chkFriday.Checked = wsetting.SelectedDays.Friday;
                        this.chkSaturday.Checked = wsetting.SelectedDays.Saturday;
                        this.chkSunday.Checked = wsetting.SelectedDays.Sunday;
                        // The weekly interval is picked by text from the 1 to 52 list that
                        // SetupReoccurEventData fills.
                        this.ddlWeeklyWeeks.Items.FindByText(wsetting.RegenEveryXWeeks.ToString()).Selected = true;
                        this.txtEndAfter.Text = wsetting.NumberOfOccurrences.ToString();
                        break;
                    case RecurEventFrequency.monthly:
                        this.rdOccurMonthly.Checked = true;
                        var msetting = EventController.DeserializeObject<MonthlyRecurrenceSettings>(ev.RecurringEventObject);
                        // A custom monthly pattern restores its two enum parts by value and its
                        // month interval by text; otherwise a fixed day of the month and the
                        // interval are both picked by text.
                        if (msetting.RegenType == MonthlyRegenType.OnCustomDateFormat)
                        {
                            this.rdMonthlyOptions.Checked = true;
                            this.ddlMontlyDateOptions.Items.FindByValue(msetting.SpecificDatePartOne.ToString()).Selected = true;
                            this.ddlMonthlyDatePeriods.Items.FindByValue(msetting.SpecificDatePartTwo.ToString()).Selected = true;
                            this.ddlMonthlyOtionsMonth.Items.FindByText(msetting.RegenEveryXMonths.ToString()).Selected = true;
                        }
                        else
                        {
                            this.rdMonthlyDay.Checked = true;
                            this.ddlMonthlyDay.Items.FindByText(msetting.RegenerateOnSpecificDateDayValue.ToString()).Selected = true;
                            this.ddlMonthlyMonth.Items.FindByText(msetting.RegenEveryXMonths.ToString()).Selected = true;
                        }

                        this.txtEndAfter.Text = msetting.NumberOfOccurrences.ToString();
                        break;
                    case RecurEventFrequency.yearly:
                        this.rdOccurYearly.Checked = true;
                        var ysetting = EventController.DeserializeObject<YearlyRecurrenceSettings>(ev.RecurringEventObject);
                        // Yearly recurrence restores the day by text and the month by value.
                        this.ddlYearlyDays.Items.FindByText(ysetting.RegenerateOnSpecificDateDayValue.ToString()).Selected = true;
                        this.ddlYearlyMonth.Items.FindByValue(ysetting.RegenerateOnSpecificDateMonthValue.ToString()).Selected = true;
                        this.txtEndAfter.Text = ysetting.NumberOfOccurrences.ToString();
                        break;
                }
            }
        }

        #endregion Page and Init Functions

        #region Commands

        /// <summary>
        /// Handles the Click event of the cmdUpdate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void cmdUpdate_Click(object sender, System.EventArgs e)
        {
            //Save the event
            this.Save(true);
        }

        /// <summary>
        /// Saves the data on this instance.
        /// </summary>
        /// <param name="directSave">if set to <c>true</c> [directSave].</param>
        /// <returns></returns>
        private Event Save(bool directSave)
        {
            // Each call starts with an empty, hidden error panel; every failed check below adds
            // one message, shows the panel and returns null before anything is written, so the
            // user sees at most one message per attempt.
            this.pnlErrors.Controls.Clear();
            this.pnlErrors.Visible = false;

            // Categories are required only when the module setting says so.
            if (EventPlannerSettings.MakeCategoriesRequired && SelectedCategories.Count == 0)
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = "Please select at least 1 category" });
                return null;
            }

            // The location rule is met either by a ticked location or by at least one manual
            // recurring date row with its own location; GetManualRecurringDates with save false
            // only reads the rows.
            if (EventPlannerSettings.MakeLocationsRequired && SelectedLocations.Count == 0 && this.GetManualRecurringDates(false, -1).Where(x => x.LocationId.HasValue).Count() == 0)
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = "Please select at least 1 location" });
                return null;
            }

            // A price band is required only when sign-up is on, no external registration URL is
            // given and the price depends on attendees; SelectedPriceTiers with -1 builds the list
            // without saving anything.
            if (this.chkAllowUsersToSignUp.Checked && string.IsNullOrEmpty(this.txtExternalRegistrationUrl.Text) && this.rdNumberOfAttendees.Checked && this.SelectedPriceTiers(-1).Count() < 1)
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = "Please enter at least 1 price band" });
                return null;
            }

            // Each manual date is counted against the whole list, itself included, so a count
            // above 1 means another row has the same start and end: two rows of day 1 10:00–12:00
            // fail, while day 1 10:00–12:00 and day 1 10:00–13:00 pass.
            var recurring = this.GetManualRecurringDates(false, -1);
            foreach (var date in this.GetManualRecurringDates(false, -1))
            {
                if (recurring.Where(x => x.StartDate == date.StartDate && x.EndDate == date.EndDate).Count() > 1)
                {
                    this.pnlErrors.Visible = true;
                    this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = "You cannot enter the same start and end date for a manually recurring event, please remove one of these dates!" });
                    return null;
                }
            }

            // A side counts as filled when its unit is Date / Time and both date and time are
            // picked, or when its unit is anything else and the number box has text; exactly one
            // filled side is rejected, while both or neither pass.
            bool start = false, end = false;

            if (this.ddlRegWindowStartUnit.SelectedItem.Text == "Date / Time")
            {
                start = this.calRegStartWindow.SelectedDate != null && this.txtRegWindowStartTime.SelectedTime != null;
            }
            else
                start = !string.IsNullOrEmpty(this.txtRegStartWindowDays.Text);

            if (this.ddlRegWindowEndUnit.SelectedItem.Text == "Date / Time")
            {
                end = this.calRegEndWindow.SelectedDate != null && this.txtRegWindowEndTime.SelectedTime != null;
            }
            else
                end = !string.IsNullOrEmpty(this.txtRegEndWindowDays.Text);

            if ((start && !end) || (end && !start))
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = "To use the registration window feature values must be entered for both the 'Days / Hours / Date & Time Before Event Starts Allow Registration' <b>and</b> 'Days / Hours / Date & Time After Event Starts Allow Registration' fields." });
                return null;
            }

            Event ev = null;

            // All-day events, and timed events missing either time, run from 00:00 on the start
            // date to 23:59 on the end date; a timed event on day 5 from 09:30 to 17:00 copies
            // those hours and minutes, and seconds are 0 in both cases.
            int startHour = 0, endHour = 23, startMinutes = 0, endMinutes = 59;
            if (!this.chkAllDayEvent.Checked && this.eventStartTime.SelectedTime != null && this.eventEndTime.SelectedTime != null)
            {
                startHour = this.eventStartTime.SelectedTime.Value.Hour;
                endHour = this.eventEndTime.SelectedTime.Value.Hour;
                startMinutes = this.eventStartTime.SelectedTime.Value.Minute;
                endMinutes = this.eventEndTime.SelectedTime.Value.Minute;
            }

            var dateStart = new DateTime(this.calStartEvent.SelectedDate.Value.Year, this.calStartEvent.SelectedDate.Value.Month, this.calStartEvent.SelectedDate.Value.Day, startHour, startMinutes, 0);
            var dateEnd = new DateTime(this.calEndEvent.SelectedDate.Value.Year, this.calEndEvent.SelectedDate.Value.Month, this.calEndEvent.SelectedDate.Value.Day, endHour, endMinutes, 0);

            // Equal start and end pass; only a start after the end is refused.
            if (dateStart > dateEnd)
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = DotNetNuke.Services.Localization.Localization.GetString("lblInvalidDates", this.LocalResourceFile) });
                return null;
            }

            //work out the recurring event details
            var frequency = RecurEventFrequency.daily;
            // The first checked radio in this order wins: monthly, weekly, yearly, manual, and
            // daily when none of them is checked.
            if (this.rdOccurMonthly.Checked)
                frequency = RecurEventFrequency.monthly;
            else if (this.rdOccurWeekly.Checked)
                frequency = RecurEventFrequency.weekly;
            else if (this.rdOccurYearly.Checked)
                frequency = RecurEventFrequency.yearly;
            else if (this.rdManual.Checked)
                frequency = RecurEventFrequency.manual;
            else
                frequency = RecurEventFrequency.daily;

            // An entered value below 1 is raised to 1, so the registration check below fails only
            // when the box is empty.
            int? numSpacesAva = null;
            if (!string.IsNullOrEmpty(this.txtSpacesAvailable.Text))
            {
                numSpacesAva = int.Parse(this.txtSpacesAvailable.Text);
                if (numSpacesAva < 1)
                    numSpacesAva = 1;
            }

            if (this.chkAllowUsersToSignUp.Checked && (numSpacesAva == null || numSpacesAva < 1))
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = "To enable registration please enter a positive value in the 'spaces available' field!" });
                return null;
            }

            // An external registration URL must be a well-formed absolute URI; an empty box skips
            // the check.
            if (!string.IsNullOrEmpty(this.txtExternalRegistrationUrl.Text) && !Uri.IsWellFormedUriString(this.txtExternalRegistrationUrl.Text, UriKind.Absolute))
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Add(new System.Web.UI.WebControls.Label { Text = "Please enter a valid external URL!" });
                return null;
            }

            int? roleId = null;
            if (this.ddlRole.SelectedIndex > 0)
                roleId = int.Parse(this.ddlRole.SelectedItem.Value);

            // A negative maximum is stored as null, while 0 is kept as entered.
            int? maxSpaces = null;
            if (!string.IsNullOrEmpty(this.txtMaxNumberOfSpacesPerPerson.Text))
            {
                maxSpaces = int.Parse(this.txtMaxNumberOfSpacesPerPerson.Text);
                if (maxSpaces < 0)
                    maxSpaces = null;
            }

            int? applyrole = null;
            if (this.ddlApplyRole.SelectedIndex > 0)
                applyrole = int.Parse(this.ddlApplyRole.SelectedItem.Value);

            int? applyroleExpiry = null;
            if (!string.IsNullOrEmpty(this.txtRoleExpiry.Text))
                applyroleExpiry = int.Parse(this.txtRoleExpiry.Text);

            // An existing event is reloaded and updated in place, while a new event is built with
            // id -1; either way the remaining fields are set on ev after this first
            // InsertUpdateEvent call.
            if (this.EventId != null)
            {
                ev = EventController.GetEventByEventId(this.EventId.Value);
                ev.EventDescription = this.txtEvpD.RichText.Text;
                ev.EventName = this.txtEventName.Text;
                ev.AllDayEvent = this.chkAllDayEvent.Checked;
                ev.EventStartDate = dateStart;
                ev.EventEndDate = dateEnd;

                ev.IsRecurringEvent = this.chkIsRecurringEvent.Checked;
                // The serialised recurrence settings and the frequency are stored together;
                // CalculateRecurringDates returns an empty string for manual or non-recurring
                // events.
                ev.RecurringEventObject = this.CalculateRecurringDates();
                ev.RecurFrequency = frequency;
                ev.ModuleId = this.ModuleId;
                ev.NumberSpacesAvailable = numSpacesAva;
                ev.DnnRoleId = roleId;
                ev.IsDeleted = false;
                // Per-place and child costs and CategoryId are cleared on the event itself; prices
                // are written as price tier rows and categories into CategoriesIdString further
                // down.
                ev.CostPerPlace = null;
                ev.MaxNumberOfBookingPerPerson = maxSpaces;
                ev.ThePortalId = this.PortalId;
                ev.IsActive = this.chkIsActive.Checked;
                ev.ApplyRoleExpiryDays = applyroleExpiry;
                ev.ApplyRoleId = applyrole;
                ev.EventSummary = this.txtSummary.Text;
                ev.EventColor = this.txtColorPicker.Text;
                ev.ChildCostPerPlace = null;
                ev.EventSku = this.txtEventSku.Text;
                ev.CategoryId = null;
                ev.AllowReviews = this.chkAllowReviews.Checked;
                ev.AllowRegistration = this.chkAllowUsersToSignUp.Checked;
            }
            else
            {
                ev = new Event(
                    -1,
                    this.txtEventName.Text,
                    this.txtEvpD.RichText.Text,
                    dateStart,
                    dateEnd,
                    this.chkAllDayEvent.Checked,
                    this.chkIsRecurringEvent.Checked,
                    this.CalculateRecurringDates(),
                    frequency,
                    this.ModuleId,
                    roleId,
                    numSpacesAva,
                    false,
                    null,
                    this.PortalId,
                    maxSpaces,
                    this.chkIsActive.Checked,
                    applyrole,
                    applyroleExpiry,
                    this.txtSummary.Text,
                    this.txtColorPicker.Text,
                    null,
                    this.txtEventSku.Text,
                    null,
                    this.chkAllowUsersToSignUp.Checked,
                    this.chkAllowReviews.Checked);
            }

            // The first write returns the event id, which a new event needs before any child row
            // can be saved; copying it onto ev lets the later writes and the redirect use it.
            var eventId = EventController.InsertUpdateEvent(ev);
            ev.EventId = eventId;

            // Child rows are deleted and then re-created: all discounts of the event go first, so
            // unticking early-bird pricing leaves none, and rows are re-added only while the box
            // is ticked.
            EarlyBirdDiscount.Delete(x => x.EventId == eventId);
            if (this.chkEarlyBird.Checked)
            {
                foreach (RepeaterItem item in this.rpEarlyBirdPricing.Items)
                {
                    var start1 = (TextBox)item.FindControl("txtStartWindow");
                    var end1 = (TextBox)item.FindControl("txtEndWindow");
                    var cost = (TextBox)item.FindControl("txtDiscount");

                    // A discount row is saved only when start window, end window and discount all
                    // have text; half-filled rows are dropped without a message.
                    if (!string.IsNullOrEmpty(start1.Text) && !string.IsNullOrEmpty(end1.Text) && !string.IsNullOrEmpty(cost.Text))
                    {
                        var discount = new EarlyBirdDiscount
                        {
                            Discount = decimal.Parse(cost.Text),
                            EndWindow = int.Parse(end1.Text),
                            StartWindow = int.Parse(start1.Text),
                            EventId = eventId,
                        };

                        discount.Save();
                    }
                }
            }

            //remove previous data
            RecurringEventDate.Delete(x => x.EventId == eventId);
            // Passing true with the real id saves every filled manual date row after the delete
            // above.
            this.GetManualRecurringDates(true, eventId);

            // Price tiers are replaced the same way; with fixed or free pricing no tiers remain
            // afterwards.
            EventPriceTier.DeleteAllEventTierPrices(eventId);
            if (this.rdNumberOfAttendees.Checked)
            {
                this.SelectedPriceTiers(eventId);
            }

            // Custom entity links are removed one by one and rebuilt from the ticked items of
            // every entity's checkbox list, whose values are entity value ids.
            var supported = EventCustomEntitySupported.All().Where(x => x.EventId == eventId);
            foreach (var support in supported)
            {
                support.Delete();
            }

            //add the custom entity values the event supports
            foreach (RepeaterItem item in this.rpCustomEntities.Items)
            {
                var checkboxList = (CheckBoxList)item.FindControl("chkEntityValues");

                foreach (var li in checkboxList.Items.Cast<ListItem>().Where(x => x.Selected).Select(x => x.Value).ToList())
                {
                    var entitySupported = new EventCustomEntitySupported
                    {
                        EntityValueId = int.Parse(li),
                        EventId = eventId
                    };

                    entitySupported.Save();
                }
            }

            //add the attributes the event supports
            foreach (RepeaterItem item in this.rpAttributes.Items)
            {
                var hid = (HiddenField)item.FindControl("attIdHidden");
                var attName = CustomEventAttribute.AttributeNameFormatted(int.Parse(hid.Value));
                var tb = (TextBox)item.FindControl("txtAttributeValue");
                var sort = (TextBox)item.FindControl("txtSortOrder");
                var check = (CheckBox)item.FindControl("chkDefaultSelected");

                EventAttribute attribute = null;

                // Attributes are updated rather than replaced: one already in ev.Attributes under
                // the same formatted name is reused, otherwise a new EventAttribute is created for
                // this event.
                if (!EventAttribute.EventHasAttribute(eventId, attName, ev.Attributes))
                    attribute = new EventAttribute();
                else
                    attribute = ev.Attributes.First(x => x.AttributeName == attName);

                attribute.DefaultSelected = check.Checked;

                int sortOrder;
                // An empty or non-numeric sort order is stored as 0.
                if (!string.IsNullOrEmpty(sort.Text) && int.TryParse(sort.Text, out sortOrder))
                    attribute.SortOrder = sortOrder;
                else
                    attribute.SortOrder = 0;

                attribute.AttributeName = attName;

                // Pipe and semicolon characters are stripped from the value; the pipe is also the
                // separator of the id strings built further down.
                attribute.AttributeValue = tb.Text.Replace("|", string.Empty).Replace(";", string.Empty);

                attribute.EventId = eventId;
                attribute.Save();
            }

            // The chosen unit texts are stored as they are; the branches below keep either the
            // absolute window date or the number for each side, and clear both when the chosen
            // kind has no value.
            ev.QtyDiscount = this.chkDiscountBands.Checked;
            ev.RegistrationWindowBeforeEventStartsUnit = this.ddlRegWindowStartUnit.SelectedItem.Text;
            ev.RegistrationWindowAfterEventStartsUnit = this.ddlRegWindowEndUnit.SelectedItem.Text;

            if (ev.RegistrationWindowBeforeEventStartsUnit == "Date / Time")
            {
                if (this.calRegStartWindow.SelectedDate != null && this.txtRegWindowStartTime.SelectedTime != null)
                {
                    var g = this.calRegStartWindow.SelectedDate;
                    // The start of a Date / Time window is taken at second 0 and the end window
                    // below at second 59, so an end picked as 18:00 is stored as 18:00:59.
                    ev.EventRegistrationStartWindow = new DateTime(g.Value.Year, g.Value.Month, g.Value.Day, this.txtRegWindowStartTime.SelectedTime.Value.Hour, this.txtRegWindowStartTime.SelectedTime.Value.Minute, 0);
                    ev.RegistrationWindowBeforeEventStarts = null;
                }
                else
                {
                    ev.EventRegistrationStartWindow = null;
                    ev.RegistrationWindowBeforeEventStarts = null;
                }
            }
            else
            {
                // For any other unit the number box is stored as a plain integer and the absolute
                // date is cleared.
                if (!string.IsNullOrEmpty(this.txtRegStartWindowDays.Text))
                {
                    ev.RegistrationWindowBeforeEventStarts = int.Parse(this.txtRegStartWindowDays.Text);
                    ev.EventRegistrationStartWindow = null;
                }
                else
                {
                    ev.EventRegistrationStartWindow = null;
                    ev.RegistrationWindowBeforeEventStarts = null;
                }
            }

            if (ev.RegistrationWindowAfterEventStartsUnit == "Date / Time")
            {
                if (this.calRegEndWindow.SelectedDate != null && this.txtRegWindowEndTime.SelectedTime != null)
                {
                    var g = this.calRegEndWindow.SelectedDate;
                    ev.EventRegistrationEndWindow = new DateTime(g.Value.Year, g.Value.Month, g.Value.Day, this.txtRegWindowEndTime.SelectedTime.Value.Hour, this.txtRegWindowEndTime.SelectedTime.Value.Minute, 59);
                    ev.RegistrationWindowAfterEventStarts = null;
                }
                else
                {
                    ev.EventRegistrationEndWindow = null;
                    ev.RegistrationWindowAfterEventStarts = null;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.txtRegEndWindowDays.Text))
                {
                    ev.RegistrationWindowAfterEventStarts = int.Parse(this.txtRegEndWindowDays.Text);
                    ev.EventRegistrationEndWindow = null;
                }
                else
                {
                    ev.RegistrationWindowAfterEventStarts = null;
                    ev.EventRegistrationEndWindow = null;
                }
            }

            ev.BannedEmailAddresses = this.txtBannedDomainAndEmailAddresses.Text;
            // The optional entries store an empty time zone and a template id of -1.
            ev.EventTimezone = this.ddlTimeZone.SelectedItem.Value;
            ev.SignUpQuestionTemplateId = int.Parse(this.ddlSignUpQuestionTemplate.SelectedItem.Value);
            ev.AllowRegistrationOnEventDetailsPage = this.chkAllowRegistrationOnDetailsPage.Checked;
            ev.DisableOfflinePayment = this.chkDisableOffline.Checked;
            ev.DisableOnlinePayment = this.chkDisableOnlinePayment.Checked;
            ev.AllowWaitList = this.chkAllowWaitList.Checked;
            ev.HideFromListCalendarView = this.chkHideFromCalendarListView.Checked;

            // The appear date is kept only while the event is hidden from the list and calendar
            // view and both its date and time are picked; otherwise it is cleared.
            if (this.chkHideFromCalendarListView.Checked && this.txtDateShouldAppear.SelectedDate != null && this.txtTimeShouldAppear.SelectedTime != null)
            {
                ev.AppearInListCalendarViewDate = new DateTime(this.txtDateShouldAppear.SelectedDate.Value.Year, this.txtDateShouldAppear.SelectedDate.Value.Month, this.txtDateShouldAppear.SelectedDate.Value.Day, this.txtTimeShouldAppear.SelectedTime.Value.Hour, this.txtTimeShouldAppear.SelectedTime.Value.Minute, 0);
            }
            else
            {
                ev.AppearInListCalendarViewDate = null;
            }

            // Fixed and free options both set IsFixedRate; the cost changes only when the box has
            // text, so an empty box keeps the FixedRateCost already on ev.
            if (this.rdFixedCost.Checked || this.rdFreeEvent.Checked)
            {
                ev.IsFixedRate = true;
                if (!string.IsNullOrEmpty(this.txtFixedRate.Text))
                    ev.FixedRateCost = decimal.Parse(this.txtFixedRate.Text);
            }
            else
                ev.IsFixedRate = false;

            // An empty minimum is stored as -1, which SetUpEdit does not show because it shows
            // only positive values.
            if (!string.IsNullOrEmpty(this.txtMinNumberOfPlaces.Text))
                ev.MinimumNumberOfSpacesPerBooking = int.Parse(this.txtMinNumberOfPlaces.Text);
            else
                ev.MinimumNumberOfSpacesPerBooking = -1;

            ev.IsTaxFree = this.chkTaxFree.Checked;
            ev.VatRate = (BLL.Tax.StoreVatRates)Enum.Parse(typeof(BLL.Tax.StoreVatRates), this.ddlVatRate.SelectedItem.Text);
            // The fully-booked colour is the same fixed value on every save.
            ev.EventColorWhenFullyBooked = "#6490e6";
            ev.BookingConfirmationMessage = this.txtConfimrationMessage.RichText.Text;
            ev.EventFontColor = this.txtEventFontColor.Text;
            ev.CalendarBackgroundImage = this.ctlEventBackgroundImage.Url;
            ev.AdditionalAdminEmailAddress = this.txtAdditionalEmail.Text;
            ev.EventContactEmail = this.txtContactEmailAddress.Text;
            ev.EventContactPhoneNumber = this.txtContactPhone.Text;
            ev.ExternalRegistrationUrl = this.txtExternalRegistrationUrl.Text;
            ev.EventAcronym = this.txtEventAcronym.Text;
            ev.EventSponsor = this.txtEventSponsor.RichText.Text;
            ev.PageTitle = this.txtPageTitle.Text;
            ev.SeoDescription = this.txtMetaDescription.Text;
            ev.SeoKeywords = this.txtKeywords.Text;
            ev.Duration = this.txtDuration.Text;

            // The creator is recorded only when the event is first created.
            if (this.EventId == null)
                ev.EventCreatorId = this.UserId;

            //add the location the event is avaliable on
            StringBuilder sb = new StringBuilder();
            foreach (var location in this.SelectedLocations)
            {
                // Each id is written followed by a pipe, so locations 3 and 7 become "3|7|" and no
                // selection gives an empty string; categories and attractions use the same format.
                sb.AppendFormat("{0}|", location);
            }

            ev.LocationIdString = sb.ToString();

            //add the categories this event belongs to
            sb = new StringBuilder();
            foreach (var cat in this.SelectedCategories)
            {
                sb.AppendFormat("{0}|", cat);
            }

            ev.CategoriesIdString = sb.ToString();

            //add the attractions the event is attached to
            sb = new StringBuilder();
            foreach (var attraction in this.SelectedAttractions)
                sb.AppendFormat("{0}|", attraction);

            ev.AtractionsIdString = sb.ToString();

            if (directSave)
            {
                ev.RequiresModeration = this.HasAddEventsOnlyRole() && EventPlannerSettings.AddUserOnlyEventsRequireModeration;
                ev = EventController.GetEventByEventId(ev.EventId);
            }

            if (ev.RequiresModeration && directSave)
            {
                //send an email to the admin that the event is pending moderation
                var moderation = new EventModeration();
                moderation.SendEmailToAdmin(ev, EventPlannerSettings);
            }

            // A direct save sets IsDeleted false, writes the event, adds or updates it in the
            // Lucene search index and clears the module cache before redirecting.
            if (directSave)
            {
                ev.IsDeleted = false;
                EventPlannerModule.BLL.EventController.InsertUpdateEvent(ev);
                ev.IsInPreviewMode = false;
                var loader = new LuceneSearchIndexer(this.PortalId, this.Context, string.Empty);
                loader.AddUpdateEventToIndex(ev);
                EventController.ClearModuleCache(this.TabModuleId, this.ModuleId, this.PortalId);
                // Editing an existing event returns to the list; a new event reopens this edit
                // page for its new id with the #tab10 fragment appended.
                if (this.EventId != null)
                {
                    this.SendToEventListPage();
                }
                else
                {
                    //redirect to tab
                    var navUrl = new NavigationWrapper
                    {
                        PageId = PageIds.AddEditEvent.ToString(),
                        EventId = ev.EventId,
                        TabId = this.TabId,
                        Mid = this.ModuleId,
                        BookingId = Null.NullInteger,
                        EventStartDate = Null.NullDate,
                        EventEndDate = Null.NullDate
                    };

                    this.Response.Redirect(navUrl.GetNavigationUrl(PageState.Edit) + "#tab10");
                }
            }
            else
            {
                // Previewing a new event stores it with IsDeleted true, so a record with an id
                // exists for the preview redirect while flagged deleted; an existing event keeps
                // its stored flag, and IsInPreviewMode is set only on the returned object.
                if (!this.EventId.HasValue)
                {
                    ev.IsDeleted = true;
                    EventController.InsertUpdateEvent(ev);
                }

                ev.IsInPreviewMode = true;
            }

            // Clears the module cache once more before ev is handed back to the caller.
            EventController.ClearModuleCache(this.TabModuleId, this.ModuleId, this.PortalId);

            return ev;
        }

        /// <summary>
        /// Builds the price tier list from the pricing repeater and saves each tier only when
        /// eventId is positive; Save calls it with -1 to count valid bands before writing, and with
        /// the real id after the old tiers have been deleted.
        /// </summary>
        private IList<EventPriceTier> SelectedPriceTiers(int eventId)
        {
            var tiers = new List<EventPriceTier>();

            foreach (RepeaterItem item in this.rpPricingTiers.Items)
            {
                var tierName = (TextBox)item.FindControl("txtTierName");
                var tierPrice = (TextBox)item.FindControl("txtTierCost");
                var sort = (TextBox)item.FindControl("txtSortOrder");
                var ddl = (DropDownList)item.FindControl("ddlDnnRole");

                // An empty or non-numeric sort order leaves 0.
                int order = 0;
                if (!string.IsNullOrEmpty(sort.Text))
                    int.TryParse(sort.Text, out order);

                decimal cost;
                // A row counts only when it has a name and a price that parses as decimal: a row
                // named Adult priced 12.50 becomes a tier, a named row with no price is skipped
                // without a message.
                if (!string.IsNullOrEmpty(tierName.Text) && decimal.TryParse(tierPrice.Text, out cost))
                {
                    int? roleid = null;
                    // Index 0 is the localised none entry; any other choice, including the -100
                    // entry added in rpPricingTiers_ItemDataBound, is stored as the tier's
                    // DnnRoleId.
                    if (ddl.SelectedIndex > 0)
                    {
                        roleid = int.Parse(ddl.SelectedItem.Value.ToString());
                    }

                    var upgradeNumberOfTicket = (CheckBox)item.FindControl("chkReduceAll");

                    decimal? additional = null;
                    var qty = 1;
                    // Additional-attendee pricing is read only while discount bands are ticked;
                    // otherwise the tier keeps QtyRequired 1 and no additional cost.
                    if (this.chkDiscountBands.Checked)
                    {
                        var addCost = (TextBox)item.FindControl("txtAdditionalCost");
                        var qtyNeeded = (TextBox)item.FindControl("txtAdditionalCostQty");
                        decimal add;

                        // A parsed quantity below 1 is raised to 1, so 0 and -3 both store 1; an
                        // empty box keeps the starting value of 1.
                        if (!string.IsNullOrEmpty(qtyNeeded.Text) && int.TryParse(qtyNeeded.Text, out qty))
                        {
                            if (qty < 1)
                                qty = 1;
                        }

                        if (!string.IsNullOrEmpty(addCost.Text) && decimal.TryParse(addCost.Text, out add))
                            additional = add;
                    }

                    int? expires = null;
                    var expiryDays = (TextBox)item.FindControl("txtExpires");
                    // Expiry days are optional; an empty box leaves
                    // ExpiresNumberOfDaysBeforeEventsStarts null.
                    if (!string.IsNullOrEmpty(expiryDays.Text))
                        expires = int.Parse(expiryDays.Text);

                    var t = new EventPriceTier
                    {
                        ExpiresNumberOfDaysBeforeEventsStarts = expires,
                        CostPerPlace = cost,
                        DnnRoleId = roleid,
                        EventId = eventId,
                        PriceId = -1,
                        SortOrder = order,
                        TierName = tierName.Text,
                        AdditionalAttendeeCostPerPlace = additional,
                        QtyRequired = qty,
                        ReduceAll = upgradeNumberOfTicket.Checked
                    };
                    tiers.Add(t);

                    // Only a positive event id causes a write; the -1 call from validation just
                    // returns the list.
                    if (eventId > 0)
                    {
                        t.Save();
                    }
                }
            }

            return tiers;
        }

        #endregion Commands

        #region Properties

        /// <summary>
        /// Gets the selected locations.
        /// </summary>
        /// <value>The selected locations.</value>
        private IList<int> SelectedLocations
        {
            // Returns the ids of ticked location rows in repeater order, parsed from each row's
            // hidden field; SelectedAttractions and SelectedCategories below work the same way on
            // their repeaters.
            get
            {
                IList<int> ids = new List<int>();

                foreach (RepeaterItem rp in this.rpLocations.Items)
                {
                    var chk = (CheckBox)rp.FindControl("chkLocation");

                    if (chk.Checked)
                    {
                        var lbl = (HiddenField)rp.FindControl("lblLocationId");
                        ids.Add(int.Parse(lbl.Value));
                    }
                }
                return ids;
            }
        }

        /// <summary>
        /// Gets the selected attractions.
        /// </summary>
        /// <value>The selected attractions.</value>
        private IList<int> SelectedAttractions
        {
            // Ticked attraction ids, read from the hidden field of each ticked row.
            get
            {
                IList<int> ids = new List<int>();

                foreach (RepeaterItem rp in this.rpAttractions.Items)
                {
                    var chk = (CheckBox)rp.FindControl("chkAttraction");

                    if (chk.Checked)
                    {
                        var lbl = (HiddenField)rp.FindControl("lblAttractionId");
                        ids.Add(int.Parse(lbl.Value));
                    }
                }
                return ids;
            }
        }

        /// <summary>
        /// Gets the selected categories.
        /// </summary>
        /// <value>The selected categories.</value>
        private IList<int> SelectedCategories
        {
            // Ticked category ids; Save uses the count for the required-category check and the ids
            // for CategoriesIdString.
            get
            {
                IList<int> ids = new List<int>();

                foreach (RepeaterItem rp in this.rpCategories.Items)
                {
                    var chk = (CheckBox)rp.FindControl("chkCategory");

                    if (chk.Checked)
                    {
                        var lbl = (HiddenField)rp.FindControl("lblCategoryId");
                        ids.Add(int.Parse(lbl.Value));
                    }
                }
                return ids;
            }
        }

        /// <summary>
        /// Gets the manual recurring dates.
        /// </summary>
        /// <returns></returns>
        private IList<RecurringEventDate> GetManualRecurringDates(bool save, int eventId)
        {
            // Returns an empty list unless the event is recurring with the manual option, so the
            // location and duplicate checks in Save see no manual dates otherwise.
            IList<RecurringEventDate> dates = new List<RecurringEventDate>();

            if (this.chkIsRecurringEvent.Checked && this.rdManual.Checked)
            {
                int startHour = 0, endHour = 23, startMinutes = 0, endMinutes = 59;

                foreach (RepeaterItem item in this.rpManuallyEnterRecurDates.Items)
                {
                    var startDate = (DatePickerControl)item.FindControl("calStartEvent");
                    var endDate = (DatePickerControl)item.FindControl("calEndEvent");
                    var loc = (DropDownList)item.FindControl("ddlLocation");
                    var startTime = (TimePickerControl)item.FindControl("eventStartTime");
                    var endTime = (TimePickerControl)item.FindControl("eventEndTime");

                    // Rows missing either date are skipped, which is how the blank padding rows
                    // added in LoadPage drop out.
                    if (!startDate.SelectedDate.HasValue || !endDate.SelectedDate.HasValue)
                        continue;

                    // Times are reset for every row so a timed row does not pass its hours to the
                    // next; all-day rows run 00:00 to 23:59, as the main event does.
                    startHour = 0; endHour = 23; startMinutes = 0; endMinutes = 59;
                    if (!this.chkAllDayEvent.Checked && startTime.SelectedTime.HasValue && endTime.SelectedTime.HasValue)
                    {
                        startHour = startTime.SelectedTime.Value.Hour;
                        endHour = endTime.SelectedTime.Value.Hour;
                        startMinutes = startTime.SelectedTime.Value.Minute;
                        endMinutes = endTime.SelectedTime.Value.Minute;
                    }

                    var dateStart = new DateTime(startDate.SelectedDate.Value.Year, startDate.SelectedDate.Value.Month, startDate.SelectedDate.Value.Day, startHour, startMinutes, 0);
                    var dateEnd = new DateTime(endDate.SelectedDate.Value.Year, endDate.SelectedDate.Value.Month, endDate.SelectedDate.Value.Day, endHour, endMinutes, 0);

                    // The location stays null while the "-- None --" entry at index 0 is selected,
                    // and an empty spaces box leaves NumberOfSpacesAvailable null.
                    var date = new RecurringEventDate { EventId = eventId, EndDate = dateEnd, StartDate = dateStart };
                    if (loc.SelectedIndex > 0)
                        date.LocationId = int.Parse(loc.SelectedItem.Value);

                    TextBox TxtSpaces = (TextBox)item.FindControl("txtSpacesAvailable");

                    int? spaces = null;
                    if (!string.IsNullOrEmpty(TxtSpaces.Text))
                        spaces = int.Parse(TxtSpaces.Text);

                    date.NumberOfSpacesAvailable = spaces;

                    // Rows are saved only when asked, under the event id passed in; the validation
                    // calls pass false and -1.
                    if (save)
                        date.Save();

                    dates.Add(date);
                }
            }

            return dates;
        }

        /// <summary>
        /// Calculates the recurring dates.
        /// </summary>
        /// <returns></returns>
        private string CalculateRecurringDates()
        {
            RecurrenceValues rv = null;
            int endAfter = -1;
            // int.TryParse writes 0 when it fails, so an empty end-after box gives endAfter 0
            // rather than the initial -1.
            int.TryParse(this.txtEndAfter.Text, out endAfter);

            if (this.chkIsRecurringEvent.Checked)
            {
                // Each branch builds the settings for the chosen frequency from the start date and
                // end-after count, calls GetValues with the chosen interval or pattern, and
                // returns the settings serialised by EventController;
                // InitializeEditOnRecurringEvents deserialises the same types.
                if (this.rdOccurDaily.Checked)
                {
                    var s = new DailyRecurrenceSettings(this.calStartEvent.SelectedDate.Value, endAfter);

                    // Every-N-days takes N from the selected text of ddlDailyDays; the weekday
                    // pattern passes -1 as the interval.
                    if (this.rdDailyEveryDay.Checked)
                        rv = s.GetValues(int.Parse(this.ddlDailyDays.SelectedItem.Text), DailyRegenType.OnEveryXDays);
                    else
                        rv = s.GetValues(-1, DailyRegenType.OnEveryWeekday);

                    return EventController.SerializeObject<DailyRecurrenceSettings>(s);
                }
                else if (this.rdOccurWeekly.Checked)
                {
                    var s = new WeeklyRecurrenceSettings(this.calStartEvent.SelectedDate.Value, endAfter);

                    // The seven day checkboxes become the day selection for the weekly pattern,
                    // with the week interval from ddlWeeklyWeeks.
                    var days = new SelectedDayOfWeekValues();
                    days.Monday = this.chkMonday.Checked;
                    days.Tuesday = this.chkTueday.Checked;
                    days.Wednesday = this.chkWednesday.Checked;
                    days.Thursday = this.chkThursday.Checked;
                    days.Friday = this.chkFriday.Checked;
                    days.Saturday = this.chkSaturday.Checked;
                    days.Sunday = this.chkSunday.Checked;

                    rv = s.GetValues(int.Parse(this.ddlWeeklyWeeks.SelectedItem.Text), days);
                    return EventController.SerializeObject<WeeklyRecurrenceSettings>(s);
                }
                else if (this.rdOccurMonthly.Checked)
                {
                    var setting = new MonthlyRecurrenceSettings(this.calStartEvent.SelectedDate.Value, endAfter);

                    if (this.rdMonthlyDay.Checked)
                    {
                        rv = setting.GetValues(int.Parse(this.ddlMonthlyDay.SelectedItem.Text), int.Parse(this.ddlMonthlyMonth.SelectedItem.Text));
                    }
                    else
                    {
                        // Both monthly pattern parts are parsed from the dropdown values with
                        // Enum.Parse, which accepts enum names or their numbers, and the month
                        // interval from the text of ddlMonthlyOtionsMonth.
                        var partOne = (MonthlySpecificDatePartOne)Enum.Parse(typeof(MonthlySpecificDatePartOne), this.ddlMontlyDateOptions.SelectedItem.Value);
                        var partTwo = (MonthlySpecificDatePartTwo)Enum.Parse(typeof(MonthlySpecificDatePartTwo), this.ddlMonthlyDatePeriods.SelectedItem.Value);
                        rv = setting.GetValues(partOne, partTwo, int.Parse(this.ddlMonthlyOtionsMonth.SelectedItem.Text));
                    }

                    return EventController.SerializeObject<MonthlyRecurrenceSettings>(setting);
                }
                else if (this.rdManual.Checked)
                {
                    // Manual recurrence stores no settings; its dates are saved row by row through
                    // GetManualRecurringDates.
                    return string.Empty;
                }
                else
                {
                    // Yearly is the fall-through when no other frequency radio is checked; the day
                    // comes from the text and the month from the value of its dropdown.
                    var s = new YearlyRecurrenceSettings(this.calStartEvent.SelectedDate.Value, endAfter);
                    rv = s.GetValues(int.Parse(this.ddlYearlyDays.SelectedItem.Text), int.Parse(this.ddlYearlyMonth.SelectedItem.Value));
                    return EventController.SerializeObject<YearlyRecurrenceSettings>(s);
                }
            }
            else
                return string.Empty;
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Leaves the form without saving anything.
        /// </summary>
        protected void cmdCancel_Click(object sender, System.EventArgs e)
        {
            //Return them back to the list page
            this.SendToEventListPage();
        }

        /// <summary>
        /// Ensures the recuring event radio button selected.
        /// </summary>
        private void EnsureRecuringEventRadioButtonSelected()
        {
            // When none of the four frequency radios is checked, daily recurrence with the
            // every-N-days option becomes the selected default.
            if (!this.rdOccurDaily.Checked && !this.rdOccurMonthly.Checked && !this.rdOccurWeekly.Checked && !this.rdOccurYearly.Checked)
            {
                this.rdOccurDaily.Checked = true;
                this.rdDailyEveryDay.Checked = rdDailyEveryWeekDay.Checked = this.rdMonthlyDay.Checked = this.rdOccurWeekly.Checked = false;
                this.rdDailyEveryDay.Checked = true;
            }
        }

        /// <summary>
        /// Fills the interval dropdowns with number strings as both text and value: 1 to 31 for day
        /// numbers and day intervals, 1 to 52 for week intervals and 1 to 12 for month intervals;
        /// the restore code selects them by text.
        /// </summary>
        private void SetupReoccurEventData()
        {
            this.ddlDailyDays.Items.Clear();
            this.ddlWeeklyWeeks.Items.Clear();
            this.ddlMonthlyDay.Items.Clear();
            this.ddlMonthlyMonth.Items.Clear();
            this.ddlMonthlyOtionsMonth.Items.Clear();
            this.ddlYearlyDays.Items.Clear();

            int i = 1;
            while (i < 32)
            {
                this.ddlDailyDays.Items.Add(i.ToString());
                this.ddlMonthlyDay.Items.Add(i.ToString());
                this.ddlYearlyDays.Items.Add(i.ToString());
                ++i;
            }

            int j = 1;
            while (j < 53)
            {
                this.ddlWeeklyWeeks.Items.Add(j.ToString());
                ++j;
            }

            int k = 1;
            while (k < 13)
            {
                this.ddlMonthlyMonth.Items.Add(k.ToString());
                this.ddlMonthlyOtionsMonth.Items.Add(k.ToString());
                ++k;
            }
        }

        #endregion Events

        #region Administration functions

        /// <summary>
        /// Handles the Command event of the lnkAcceptChanges control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.CommandEventArgs"/> instance containing the event data.</param>
        protected void lnkAcceptChanges_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Accepting and rejecting both go through ModerateEvent and differ only in the active
            // state they set.
            this.ModerateEvent(true);
        }

        /// <summary>
        /// Handles the Command event of the lnkRejectChanges control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.CommandEventArgs"/> instance containing the event data.</param>
        protected void lnkRejectChanges_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Rejecting leaves the event inactive and still clears its moderation flag.
            this.ModerateEvent(false);
        }

        /// <summary>
        /// Moderates the event.
        /// </summary>
        /// <param name="acceptChanges">if set to <c>true</c> [accept changes].</param>
        private void ModerateEvent(bool acceptChanges)
        {
            // Clears the moderation flag, sets the active state to the decision and writes the
            // event at once; the checkbox is set to match so the Save at the end keeps the same
            // active state.
            var ev = EventController.GetEventByEventId(this.EventId.Value);
            if (ev != null)
            {
                ev.RequiresModeration = false;
                ev.IsActive = acceptChanges;
                this.chkIsActive.Checked = acceptChanges;
                EventController.InsertUpdateEvent(ev);

                // Without a creator email lblNoEmail is shown and the method returns before the
                // final Save, so only the moderation write above takes effect.
                if (string.IsNullOrEmpty(ev.CreatorEmailAddress))
                {
                    this.lblNoEmail.Visible = true;
                    return;
                }

                //send an email to the event owner notifying them the decision is made
                var moderation = new EventModeration();
                // The owner's email carries the moderator's text from txtModerationMessageToUser.
                moderation.SendEmailToEventOwner(ev, EventPlannerSettings, this.txtModerationMessageToUser.Text);
            }

            // The final direct save writes the rest of the form and redirects, as cmdUpdate does.
            this.Save(true);
        }

        #endregion Administration functions

        #region Preview, Update, Delete and Duplicate commands

        /// <summary>
        /// Handles the Command event of the cmdPreview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.CommandEventArgs"/> instance containing the event data.</param>
        protected void cmdPreview_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            //save the event but don't redirect
            var ev = this.Save(false);
            // A failed check returns null and leaves the user on this page with the error panel
            // shown.
            if (ev == null)
                return;

            //Send the user to event details page
            this.Response.Redirect(DotNetNuke.Common.Globals.ResolveUrl(ev.CreateViewEventDetailsUrl(this.EventPlannerSettings.DisableEventModalPopup, this.TabId)));
        }

        /// <summary>
        /// Deletes the event in this.Event, removes it from the Lucene search index and returns to
        /// the admin event list.
        /// </summary>
        protected void cmdDelete_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            //Delete the Event
            EventController.DeleteEvent(this.Event.EventId);
            var loader = new LuceneSearchIndexer(this.PortalId, Context, string.Empty);
            loader.DeleteEventFromIndex(this.Event.EventId);

            //Return them back to the list page
            var navUrl = new NavigationWrapper
            {
                PageId = PageIds.AdminListEvents.ToString(),
                EventId = Null.NullInteger,
                TabId = this.TabId,
                Mid = this.ModuleId,
                BookingId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                EventEndDate = Null.NullDate
            };

            this.Response.Redirect(navUrl.GetNavigationUrl(PageState.Edit));
        }

        /// <summary>
        /// Copies this.Event through EventController.DuplicateEvent and opens the copy in this edit
        /// page by its new id.
        /// </summary>
        protected void cmdDuplicate_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            var newId = EventController.DuplicateEvent(this.Event);

            var url = new NavigationWrapper
            {
                PageId = PageIds.AddEditEvent.ToString(),
                EventId = newId,
                TabId = this.TabId,
                Mid = this.ModuleId,
                BookingId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                EventEndDate = Null.NullDate
            };

            this.Response.Redirect(url.GetNavigationUrl(PageState.Edit));
        }

        #endregion Preview, Update, Delete and Duplicate commands

        #region Bind Repeaters

        protected void rpAttractions_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only item and alternating rows carry a data item; header, footer and separator rows
            // are skipped here and in the other ItemDataBound handlers.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var attractio = e.Item.DataItem as Attraction;
                var chk = (CheckBox)e.Item.FindControl("chkAttraction");
                // Ticks attractions the current event is linked to; with no event loaded every box
                // starts clear.
                if (this.Event != null && this.Event.EventIsAssignedToAttraction(attractio.AttractionId))
                {
                    chk.Checked = true;
                }
            }
        }

        #region Event

        /// <summary>
        /// The edit command stores the category id in ViewState, reloads the inline editor for it
        /// and shows the editor by setting display block on its wrapper.
        /// </summary>
        protected void rpCategories_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "edit":
                    this.CategoryId = int.Parse(e.CommandArgument.ToString());
                    this.LoadCategoryControl();
                    this.pnlCreateNewCategoryWrapper.Style.Add("display", "block");
                    break;
            }
        }

        protected void rpCategories_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var cat = e.Item.DataItem as EventCategory;
                var chk = (CheckBox)e.Item.FindControl("chkCategory");

                chk.CssClass = "normalCheckBox";

                // Ticks categories the current event already belongs to.
                if (this.Event != null && this.Event.EventIsAssignedToCategory(cat.CategoryId))
                {
                    chk.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same as rpCategories_ItemCommand, for the inline location editor.
        /// </summary>
        protected void rpLocations_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "edit":
                    this.LocationId = int.Parse(e.CommandArgument.ToString());
                    this.LoadLocationControl();
                    this.pnlCreateNewLocationWrapper.Style.Add("display", "block");
                    break;
            }
        }

        protected void rpLocations_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var cat = e.Item.DataItem as EventLocation;
                var chk = (CheckBox)e.Item.FindControl("chkLocation");

                // Each checkbox gets a class naming its location id, for example location12,
                // alongside the shared chkLocation class.
                chk.CssClass = string.Format("chkLocation normalCheckBox location{0}", cat.LocationId);

                if (this.Event != null && this.Event.EventIsAssignedToLocation(cat.LocationId))
                {
                    chk.Checked = true;
                }
            }
        }

        /// <summary>
        /// Each entity row gets a link to its value admin page and a checkbox list of its values
        /// sorted by SortOrder and then text; ClearSelection runs before the event's values are
        /// ticked, so only values the event supports end up selected.
        /// </summary>
        protected void rpCustomEntities_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var ent = e.Item.DataItem as CustomEntity;
                var link = (HyperLink)e.Item.FindControl("hypAddMoreEntityValues");
                var navWrapper = new NavigationWrapper { EntityId = ent.EntityId, TabId = this.TabId, Mid = this.ModuleId, PageId = PageIds.AdminCustomEntityValues.ToString() };
                link.NavigateUrl = navWrapper.GetNavigationUrl(PageState.Edit);
                var chk = (CheckBoxList)e.Item.FindControl("chkEntityValues");
                chk.DataSource = ent.CustomEntityValues.OrderBy(x => x.SortOrder).ThenBy(x => x.EntityValue).ToList();
                chk.DataBind();

                chk.ClearSelection();
                if (this.Event != null)
                {
                    foreach (ListItem li in chk.Items)
                    {
                        li.Selected = this.Event.EventSupportsCustomEntityValue(int.Parse(li.Value));
                    }
                }
            }
        }

        protected void rpAttributes_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var attribute = e.Item.DataItem as CustomEventAttribute;
                var rf = (RequiredFieldValidator)e.Item.FindControl("rfAtt");

                // The required validator follows the attribute's IsMandatory flag; value, sort
                // order and default flag are filled only when the event already has this attribute
                // under its formatted name.
                rf.Enabled = attribute.IsMandatory;

                if (this.Event != null && EventAttribute.EventHasAttribute(this.Event.EventId, CustomEventAttribute.AttributeNameFormatted(attribute.Id), this.Event.Attributes))
                {
                    var att = this.Event.Attributes.First(x => x.AttributeName == CustomEventAttribute.AttributeNameFormatted(attribute.Id));
                    var tb = (TextBox)e.Item.FindControl("txtAttributeValue");
                    tb.Text = att.AttributeValue;
                    var sort = (TextBox)e.Item.FindControl("txtSortOrder");
                    sort.Text = att.SortOrder.ToString();

                    var check = (CheckBox)e.Item.FindControl("chkDefaultSelected");
                    check.Checked = att.DefaultSelected;
                }
            }
        }

        protected void rpPricingTiers_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var tier = (EventPriceTier)e.Item.DataItem;
                // Values are filled only for saved tiers (PriceId above 0), so padding rows keep
                // empty boxes; additional-attendee fields are filled only while discount bands are
                // ticked, which SetUpEdit sets before this repeater is bound.
                if (tier.PriceId > 0)
                {
                    var tierPrice = (TextBox)e.Item.FindControl("txtTierCost");
                    tierPrice.Text = decimal.Round(tier.CostPerPlace, 2).ToString();
                    var sort = (TextBox)e.Item.FindControl("txtSortOrder");
                    sort.Text = tier.SortOrder.ToString();

                    if (tier.ExpiresNumberOfDaysBeforeEventsStarts.HasValue)
                    {
                        var expiryDays = (TextBox)e.Item.FindControl("txtExpires");
                        expiryDays.Text = tier.ExpiresNumberOfDaysBeforeEventsStarts.Value.ToString();
                    }

                    if (this.chkDiscountBands.Checked && tier.AdditionalAttendeeCostPerPlace.HasValue)
                    {
                        var addCost = (TextBox)e.Item.FindControl("txtAdditionalCost");
                        addCost.Text = decimal.Round(tier.AdditionalAttendeeCostPerPlace.Value, 2).ToString();
                        var qtyNeeded = (TextBox)e.Item.FindControl("txtAdditionalCostQty");
                        qtyNeeded.Text = tier.QtyRequired.ToString();
                        var upgradeNumberOfTicket = (CheckBox)e.Item.FindControl("chkReduceAll");
                        upgradeNumberOfTicket.Checked = tier.ReduceAll;
                    }
                }

                // Every row gets its own role list: the none entry at index 0, the portal roles,
                // and the lblAnonUsers entry with value -100 at the end; the tier's stored role id
                // is reselected by value.
                var ddl = (DropDownList)e.Item.FindControl("ddlDnnRole");
                var controller = new DotNetNuke.Security.Roles.RoleController();

                ddl.Items.Clear();
                ddl.DataValueField = "RoleId";
                ddl.DataTextField = "RoleName";
                ddl.DataSource = DotNetNuke.Security.Roles.RoleController.Instance.GetRoles(this.PortalId);
                ddl.DataBind();
                ddl.Items.Insert(0, DotNetNuke.Services.Localization.Localization.GetString("lblNone", this.LocalResourceFile));
                ddl.Items.Add(new ListItem(DotNetNuke.Services.Localization.Localization.GetString("lblAnonUsers", this.LocalResourceFile), "-100"));

                if (tier.DnnRoleId.HasValue)
                {
                    var li = ddl.Items.FindByValue(tier.DnnRoleId.Value.ToString());
                    if (li != null)
                        li.Selected = true;
                }
            }
        }

        #endregion Event

        #region Manual recurring data

        protected void rpManuallyEnterRecurDates_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Every row's location list is bound from allLocations with "-- None --" at index 0,
            // and its time pickers get the portal and 12-hour setting of the main pickers; only
            // saved rows (Id above 0) are filled, their times only for timed events.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var date = e.Item.DataItem as RecurringEventDate;
                var loc = (DropDownList)e.Item.FindControl("ddlLocation");
                loc.DataSource = this.allLocations;
                loc.DataBind();
                loc.Items.Insert(0, "-- None --");

                var stTime = (TimePickerControl)e.Item.FindControl("eventStartTime");
                var endTime = (TimePickerControl)e.Item.FindControl("eventEndTime");
                endTime.PortalId = stTime.PortalId = this.PortalId;
                endTime.ShowAs12Hours = stTime.ShowAs12Hours = EventPlannerSettings.UseTwelveHourTimeFormat;

                if (date.Id > 0)
                {
                    if (!this.chkAllDayEvent.Checked)
                    {
                        stTime.SelectedTime = date.StartDate;
                        endTime.SelectedTime = date.EndDate;
                    }

                    var start = (DatePickerControl)e.Item.FindControl("calStartEvent");
                    start.SelectedDate = date.StartDate;
                    var end = (DatePickerControl)e.Item.FindControl("calEndEvent");
                    end.SelectedDate = date.EndDate;

                    loc.ClearSelection();
                    if (date.LocationId.HasValue)
                    {
                        var li = loc.Items.FindByValue(date.LocationId.Value.ToString());
                        if (li != null)
                            li.Selected = true;
                    }

                    if (date.NumberOfSpacesAvailable.HasValue)
                    {
                        TextBox TxtSpaces = (TextBox)e.Item.FindControl("txtSpacesAvailable");
                        TxtSpaces.Text = date.NumberOfSpacesAvailable.Value.ToString();
                    }
                }
            }
        }

        #endregion Manual recurring data

        #region Categories and locations

        /// <summary>
        /// Cancel clears the category id, reloads an empty editor and hides it; save asks the
        /// inline editor, found by its fixed ID, to save, rebinds the category list so the new or
        /// edited category appears, then resets the editor the same way.
        /// </summary>
        protected void lnkSaveCategory_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "lnkCancel":
                    this.CategoryId = null;
                    this.LoadCategoryControl();
                    this.pnlCreateNewCategoryWrapper.Style.Add("display", "none");
                    break;

                case "lnkSave":
                    var cat = (AddCategoryAdmin)this.pnlCreateNewCategory.FindControl("AddCategoryAdmin");
                    cat.Save();
                    this.rpCategories.DataSource = EventCategory.GetAllModuleCategories(this.ModuleId);
                    this.rpCategories.DataBind();
                    this.CategoryId = null;
                    this.LoadCategoryControl();
                    this.pnlCreateNewCategoryWrapper.Style.Add("display", "none");
                    break;
            }
        }

        /// <summary>
        /// Loads the category control.
        /// </summary>
        private void LoadCategoryControl()
        {
            // Clearing first keeps a single editor in the panel when this runs again in the same
            // request after an edit or save command; the ID AddCategoryAdmin is what
            // lnkSaveCategory_Command finds it by.
            this.pnlCreateNewCategory.Controls.Clear();
            var control = (AddCategoryAdmin)this.LoadControl(string.Format("{0}AddCategoryAdmin.ascx", this.ControlPath));
            control.ModuleConfiguration = this.ModuleConfiguration;
            control.ParentControl = this;
            control.LoadedInline = true;
            control.ID = "AddCategoryAdmin";
            control.CId = this.CategoryId;
            control.LoadPage();
            this.pnlCreateNewCategory.Controls.Add(control);
        }

        /// <summary>
        /// The id of the category being edited, kept in ViewState across postbacks; null when no
        /// category is being edited.
        /// </summary>
        private int? CategoryId
        {
            get
            {
                if (this.ViewState["categoryId"] != null)
                    return int.Parse(this.ViewState["categoryId"].ToString());

                return null;
            }

            set
            {
                this.ViewState["categoryId"] = value;
            }
        }

        /// <summary>
        /// Same flow as lnkSaveCategory_Command, for locations and the editor with the ID location.
        /// </summary>
        protected void lnkSaveLocation_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "lnkCancel":
                    this.LocationId = null;
                    this.LoadLocationControl();
                    this.pnlCreateNewLocationWrapper.Style.Add("display", "none");
                    break;

                case "lnkSave":
                    var loc = (AddEditLocation)this.pnlCreateNewLocation.FindControl("location");
                    loc.Save();
                    this.rpLocations.DataSource = EventLocation.GetAllLocations(this.ModuleId);
                    this.rpLocations.DataBind();
                    this.LocationId = null;
                    this.LoadLocationControl();
                    this.pnlCreateNewLocationWrapper.Style.Add("display", "none");
                    break;
            }
        }

        /// <summary>
        /// Same as LoadCategoryControl; the fixed ID location is what lnkSaveLocation_Command finds
        /// the editor by.
        /// </summary>
        private void LoadLocationControl()
        {
            this.pnlCreateNewLocation.Controls.Clear();

            var control = (AddEditLocation)this.LoadControl(string.Format("{0}AddEditLocation.ascx", this.ControlPath));
            control.ModuleConfiguration = this.ModuleConfiguration;
            control.ParentControl = this;
            control.LoadedInline = true;
            control.LId = this.LocationId;
            control.ID = "location";
            control.LoadPage();
            this.pnlCreateNewLocation.Controls.Add(control);
        }

        /// <summary>
        /// The id of the location being edited, kept in ViewState across postbacks; null when none
        /// is.
        /// </summary>
        private int? LocationId
        {
            get
            {
                if (this.ViewState["locationId"] != null)
                    return int.Parse(this.ViewState["locationId"].ToString());

                return null;
            }

            set
            {
                this.ViewState["locationId"] = value;
            }
        }

        #endregion Categories and locations

        #region Early Bird Discounts

        protected void rpEarlyBirdPricing_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only saved discounts (Id above 0) are filled; padding rows stay empty and the
            // discount is shown rounded to two places.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var item = (EarlyBirdDiscount)e.Item.DataItem;
                if (item.Id > 0)
                {
                    var start = (TextBox)e.Item.FindControl("txtStartWindow");
                    var end = (TextBox)e.Item.FindControl("txtEndWindow");
                    var cost = (TextBox)e.Item.FindControl("txtDiscount");

                    start.Text = item.StartWindow.ToString();
                    end.Text = item.EndWindow.ToString();
                    cost.Text = decimal.Round(item.Discount, 2).ToString();
                }
            }
        }

        #endregion Early Bird Discounts

        #region Descriptive Tabs

        /// <summary>
        /// When ViewState holds a tab id from an edit command and that tab is found it is updated;
        /// otherwise a new tab is added with ListOrder equal to the current tab count, so with
        /// three tabs it gets 3. The form and the stored id are then cleared and the grid rebound.
        /// </summary>
        protected void lnkSave_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "save":
                    EventTab tab = null;
                    if (this.ViewState["tabId"] != null)
                        tab = EventTab.GetEventTab(this.Event.EventId, int.Parse(this.ViewState["tabId"].ToString()));

                    if (tab == null)
                    {
                        tab = new EventTab();
                        tab.ListOrder = this.Event.Tabs.Count;
                    }

                    tab.EventId = this.Event.EventId;
                    tab.TabContent = this.txtTabDescription.RichText.Text;
                    tab.TabName = this.txtTabName.Text;
                    tab.Save();

                    this.ViewState["tabId"] = null;
                    this.txtTabDescription.RichText.Text = this.txtTabName.Text = string.Empty;
                    this.gvTabs.DataSource = EventTab.GetAllEventTabs(this.Event.EventId);
                    this.gvTabs.DataBind();
                    break;

                case "cancel":
                    this.ViewState["tabId"] = null;
                    this.txtTabDescription.RichText.Text = this.txtTabName.Text = string.Empty;
                    break;
            }
        }

        protected void gvTabs_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            // CommandArgument carries the tab id and the tab is loaded before the switch; edit
            // only fills the form and remembers the id, while delete, up and down write at once
            // and rebind the grid.
            var tab = EventTab.GetEventTab(this.Event.EventId, int.Parse(e.CommandArgument.ToString()));

            switch (e.CommandName)
            {
                case "edit":
                    this.ViewState["tabId"] = tab.TabId;
                    this.txtTabDescription.RichText.Text = tab.TabContent;
                    this.txtTabName.Text = tab.TabName;
                    break;

                case "delete":
                    tab.Delete();
                    this.gvTabs.DataSource = EventTab.GetAllEventTabs(this.Event.EventId);
                    this.gvTabs.DataBind();
                    break;

                case "up":
                    EventTab.MoveTabUpDown(this.Event.EventId, tab.TabId, MoveDirection.UP);
                    this.gvTabs.DataSource = EventTab.GetAllEventTabs(this.Event.EventId);
                    this.gvTabs.DataBind();
                    break;

                case "down":
                    EventTab.MoveTabUpDown(this.Event.EventId, tab.TabId, MoveDirection.DOWN);
                    this.gvTabs.DataSource = EventTab.GetAllEventTabs(this.Event.EventId);
                    this.gvTabs.DataBind();
                    break;
            }
        }

        #endregion Descriptive Tabs

        #endregion Bind Repeaters

        #region fieldsAndRepeaterData

        /// <summary>
        /// Starts as an empty list so the manual-dates repeater can bind before LoadPage fills it,
        /// giving rows with only the "-- None --" entry.
        /// </summary>
        private IList<EventLocation> allLocations = new List<EventLocation>();

        #endregion fieldsAndRepeaterData
    }
}
