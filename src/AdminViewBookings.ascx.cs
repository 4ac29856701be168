/*
 * Lists the module's bookings in a paged grid, narrowed by event, category, customer-name prefix
 * and a date range, and lets an admin view, delete or toggle attendance on each one. Filter state
 * lives in the query string: search, category and event changes redirect back to this page with a
 * NavigationWrapper URL. On the first request, Page_Load restores the dropdowns, dates and name
 * box from that URL. Every request then calls LoadPage, which runs GetSelectedBookings and rebinds
 * the grid. Row menus are built in grdBookings_ItemDataBound and their commands handled in
 * grdBookings_ItemCommand, while export and preview reuse GetSelectedBookings with the event
 * picked in ddlEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Services.Localization;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;
using DotNetNuke.Common;
using EventPlannerModule.WebControls;
using DotNetNuke.Services.Mail;
using DotNetNuke.Entities.Host;
using System.Dynamic;

namespace EventPlannerModule
{
    public partial class AdminViewBookings : EventControlBase
    {        
        protected string InitialSearchName { get; set; }

        /// <summary>
        /// Parsed afresh from the query string on each access, so every read reflects the current
        /// request URL.
        /// </summary>
        private NavigationWrapper Navigation => new NavigationWrapper(Request.QueryString);

        /// <summary>
        /// Current picker dates, null where no date is chosen; lnkCancel_Command turns a null into
        /// Null.NullDate when it builds redirect URLs.
        /// </summary>
        private (DateTime? EventStartDate, DateTime? EventEndDate) State => (calStartDate.SelectedDate, calEndDate.SelectedDate);
       
        /// <summary>
        /// On the first request the filter controls are rebuilt from the URL in a fixed order:
        /// dates, categories, name, then the event list, which depends on the chosen category.
        /// LoadPage then runs on every request, postbacks included.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Dates from the URL are applied only for users passing HasManageBookingsRole, and
                // only when they differ from Null.NullDate, which marks an absent date.
                if (this.HasManageBookingsRole())
                {
                    //This must be done here
                    if (Navigation.EventStartDate != Null.NullDate)
                        calStartDate.SelectedDate = Navigation.EventStartDate;
                    if (Navigation.EventEndDate != Null.NullDate)
                        calEndDate.SelectedDate = Navigation.EventEndDate;
                }

                ddlCategory.Items.Clear();
                ddlCategory.DataSource = EventCategory.GetAllModuleCategories(ModuleId, true, true, false);
                ddlCategory.DataBind();
                // DataBind replaces the list items, so the all-events entry is inserted afterwards
                // at index 0; every filter in this control treats SelectedIndex 0 as no category.
                ddlCategory.Items.Insert(0, Localization.GetString("lblAllEvents", LocalResourceFile));
                // With nothing selected the dropdown reports index 0, so all events stays chosen
                // when CategoryId is empty or names a category no longer in the list.
                ddlCategory.ClearSelection();
                if (CategoryId.HasValue)
                {
                    var item = ddlCategory.Items.FindByValue(CategoryId.Value.ToString());
                    if (item != null)
                        item.Selected = true;
                }

                if (!string.IsNullOrEmpty(Navigation.SearchValue))
                    txtCustomerSurname.Text = InitialSearchName = System.Web.HttpUtility.UrlDecode(Navigation.SearchValue);

                // Must follow the category selection above, since SubFilterEvents lists only
                // events of the selected category.
                SubFilterEvents();
                ddlEvent.ClearSelection();
                if (EventId.HasValue)
                {
                    var item = ddlEvent.Items.FindByValue(EventId.Value.ToString());
                    if (item != null)
                        item.Selected = true;
                }
            }
            // On postbacks an empty name box is refilled from the URL, so a name search carried in
            // SearchValue stays in force until a redirect drops it.
            if (!string.IsNullOrEmpty(Navigation.SearchValue) && String.IsNullOrEmpty(txtCustomerSurname.Text))
                txtCustomerSurname.Text = System.Web.HttpUtility.UrlDecode(Navigation.SearchValue);

            // Rebinds at the grid's current page; the event filter comes from the base EventId,
            // not from ddlEvent.
            LoadPage(grdBookings.CurrentPageIndex);
        }


        #region Methods
        /// <summary>
        /// selects list of bookings based on the passed in events ID
        /// </summary>
        private List<EventBooking> GetSelectedBookings(int? eventId)
        {
            var filteredBookings = new List<EventBooking>();

            // A name in the box overrides eventId: every module booking whose customer name
            // without title starts with the text, ignoring case, is taken, so 'smi' matches
            // 'Smith'. Without a name, a null eventId takes all bookings and a value keeps only
            // that event's bookings.
            if (!string.IsNullOrEmpty(txtCustomerSurname.Text))
            {
                filteredBookings = (from x in EventBooking.GetAllBookingsForModule(ModuleId)
                                    where x.CustomerNameWithoutTitle.ToLower().StartsWith(txtCustomerSurname.Text.ToLower())
                                    select x).ToList();
            }
            else
            {
                if (!eventId.HasValue)
                    filteredBookings = EventBooking.GetAllBookingsForModule(ModuleId).ToList();
                else
                {
                    filteredBookings = (from x in EventBooking.GetAllBookingsForModule(ModuleId)
                                        where x.EventId.Equals(eventId.Value)
                                        select x).ToList();                    
                }
            }

            //filter by the selected category            
            if (ddlCategory.SelectedIndex > 0)
                filteredBookings = (from x in filteredBookings
                                    where x.Event.EventIsAssignedToCategory(int.Parse(ddlCategory.SelectedItem.Value.ToString()))
                                    select x).ToList();

            // Category, start and end filters then narrow the list in turn. Both date bounds
            // compare date parts only and both test the booking's EventStartDate: with 1 March to
            // 31 March, a booking starting 31 March at 18:00 is kept and one starting 1 April is
            // dropped. An empty picker skips its bound.
            if (calStartDate.SelectedDate.HasValue)
                filteredBookings = (from x in filteredBookings
                                    where x.EventStartDate.Date >= calStartDate.SelectedDate.Value.Date
                                    select x).ToList();
            if (calEndDate.SelectedDate.HasValue)
                filteredBookings = (from x in filteredBookings
                                    where x.EventStartDate.Date <= calEndDate.SelectedDate.Value.Date
                                    select x).ToList();

            return filteredBookings;
        }

        /// <summary>
        /// Loads paging control.  Has to be done on post back
        /// </summary>
        private void LoadPage(int page)
        {
            // Resets the panels to the grid view, which also ends the preview mode that
            // lnkCancel_Command set on an earlier request.
            pnlViewBookings.Visible = true;
            pnlPreviewCSVDownload.Visible = false;

            lblHelp.Text = Localization.GetString("lblAllBookingsHelp", LocalResourceFile);

            // Uses the base EventId; the event chosen in ddlEvent is read only by export and
            // preview.
            List<EventBooking> filteredBookings = GetSelectedBookings(EventId);

            //show the export button
            lblBookingTotal.Visible = lblBookingTotalPrice.Visible =  lnkPreview.Visible = lnkExport.Visible = (filteredBookings.Count > 0);
            //Calculate total number of bookings for period
            lblBookingTotalPrice.Text = filteredBookings.Sum(x => x.GrandTotal).ToString("C", EventPlannerSettings.LocalFormat);

            // The total and link visibility above come from the whole filtered list, not just the
            // shown page: bookings of 10, 20 and 5 show 35 in the module's currency format, and an
            // empty list hides the totals and the export and preview links. The page index is set
            // before DataBind so the grid pages from it.
            grdBookings.DataSource = null;
            grdBookings.CurrentPageIndex = page;
            grdBookings.DataSource = filteredBookings;
            grdBookings.DataBind();
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Builds each data row's action menu; only Item and AlternatingItem rows carry a booking,
        /// so header, footer and pager rows are skipped. Each LinkButton's CommandName matches a
        /// case in grdBookings_ItemCommand and its CommandArgument holds the BookingId as text.
        /// CausesValidation is off so that page validators cannot block an action.
        /// </summary>
        protected void grdBookings_ItemDataBound(object sender, DataGridItemEventArgs e)
        {           

            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {              
                var currentBooking = (EventBooking)e.Item.DataItem;

                //assign event date format
                var lblEventDateLabel = (Label)e.Item.FindControl("lblEventDateLabel");
                // Start and end dates are formatted by the booking's own event.
                lblEventDateLabel.Text = currentBooking.Event.FormatDate(currentBooking.EventStartDate);
                //assign event end date format
                var lblEventEndDateLabel = (Label)e.Item.FindControl("lblEventEndDateLabel");
                lblEventEndDateLabel.Text = currentBooking.Event.FormatDate(currentBooking.EventEndDate);

               
                var adminDropDownMenu = (DropdownMenuControl)e.Item.FindControl("adminDropDownMenu");

                //build booking menu items
                var viewDetails = new LinkButton();
                viewDetails.CommandName = "view";
                viewDetails.CommandArgument = currentBooking.BookingId.ToString();
                viewDetails.Text = Localization.GetString("lnkViewDetails", LocalResourceFile);
                viewDetails.CausesValidation = false;

                //Update Attendance
                var updateAttendance = new LinkButton();
                updateAttendance.CommandName = "update";
                updateAttendance.CommandArgument = currentBooking.BookingId.ToString();
                updateAttendance.Text = Localization.GetString("lnkFileExpenseClaim", LocalResourceFile);
                updateAttendance.CausesValidation = false;
               
                var deleteBooking = new LinkButton();
                deleteBooking.CommandName = "delete";
                deleteBooking.CommandArgument = currentBooking.BookingId.ToString();
                deleteBooking.Text = Localization.GetString("lnkDelete", LocalResourceFile);
                deleteBooking.CausesValidation = false;               
                // The click posts back only if the user accepts the browser prompt showing the
                // localized lnkConfirmDelete text.
                deleteBooking.Attributes.Add("onClick", string.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmDelete", LocalResourceFile)));
                
                adminDropDownMenu.PortalId = PortalId;
                
                adminDropDownMenu.AddControl(viewDetails);
                adminDropDownMenu.AddControl(updateAttendance);
                adminDropDownMenu.AddControl(deleteBooking);


            }
        }

        /// <summary>
        /// Acts on the BookingId parsed from CommandArgument; command names other than the three
        /// cases do nothing.
        /// </summary>
        protected void grdBookings_ItemCommand(Object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Opens the booking's detail page in edit mode, with event and dates cleared from
                // the URL.
                case "view":
                    var navigation = new NavigationWrapper()
                    {
                        TabId = TabId,
                        PageId = "ViewBookingDetails",
                        EventId = Null.NullInteger,
                        Mid = ModuleId,
                        BookingId = int.Parse(e.CommandArgument.ToString()),
                        EventStartDate = Null.NullDate,
                        EventEndDate = Null.NullDate
                    };
                    Response.Redirect(navigation.GetNavigationUrl("Edit"));
                    break;
                // Deletion only sets IsDeleted and saves the booking. The list then reloads at
                // page 0, so the page index stays in range when a row disappears.
                case "delete":
                    var booking = EventBooking.GetUserBooking(int.Parse(e.CommandArgument.ToString()));
                    booking.IsDeleted = true;
                    EventBooking.Save(booking);
                    LoadPage(0);
                    break;
                case "update":
                    var currentBooking = EventBooking.GetUserBooking(int.Parse(e.CommandArgument.ToString()));
                    
                    var tempBooking = EventBooking.GetUserBooking(int.Parse(e.CommandArgument.ToString()));
                    currentBooking.Event = tempBooking.Event;

                    // Flips attendance, so an attended booking is unmarked and any other becomes
                    // attended; the list then reloads at page 0.
                    currentBooking.IsAttend = (currentBooking.IsAttend == true) ? false : true;
                    currentBooking.Save();
                    LoadPage(0);

                    break;
                

            }
        }

        /// <summary>
        /// Rebinds at the page the pager chose; Page_Load had already bound the old index earlier
        /// in this request.
        /// </summary>
        protected void grdBookings_PageIndexChanged(Object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        /// <summary>
        /// Handles the search, export and preview buttons. Preview renders the bookings as an HTML
        /// table in place and returns. Search, export and any other command go on to the redirect
        /// logic below, which rebuilds the page URL from the filters.
        /// </summary>
        protected void lnkCancel_Command(object sender, CommandEventArgs e)
        {
            List<EventBooking> searchedResults = null;

            switch (e.CommandName)
            {
                case "search":
                    break;
                case "export":
                    // Export and preview take the event from ddlEvent, with index 0 meaning all
                    // events; GetSelectedBookings still applies the name, category and date
                    // filters.
                    if (ddlEvent.SelectedIndex > 0)
                        searchedResults = GetSelectedBookings(int.Parse(ddlEvent.SelectedItem.Value));
                    else
                        searchedResults = GetSelectedBookings(null);
                    OutputBookingsToCsv(searchedResults, false, ExportUsersToCSV.All_Users);
                    break;
                case "preview":
                    pnlViewBookings.Visible = false;
                    pnlPreviewCSVDownload.Visible = true;

                    if (ddlEvent.SelectedIndex > 0)
                        searchedResults = GetSelectedBookings(int.Parse(ddlEvent.SelectedItem.Value));
                    else
                        searchedResults = GetSelectedBookings(null);

                    litCSVData.Text = GenerateHtmlTable(searchedResults.ToList());

                    return;
            }

            // Picks a redirect in priority order: a name in the box wins over a booking id, and
            // with neither the plain filtered list is reloaded. Picker dates carry over, and an
            // empty picker is sent as Null.NullDate.
            var navigation = new NavigationWrapper();

            //if we have search criteria we usually are setting searchvalue
            if (!string.IsNullOrEmpty(txtCustomerSurname.Text))
            {
                navigation.TabId = TabId;
                navigation.PageId = "AdminViewBookings";
                navigation.EventId = Null.NullInteger;
                navigation.Mid = ModuleId;
                navigation.BookingId = Null.NullInteger;
                navigation.EventStartDate = (State.EventStartDate.HasValue) ? State.EventStartDate.Value : Null.NullDate;
                navigation.EventEndDate = (State.EventEndDate.HasValue) ? State.EventEndDate.Value : Null.NullDate;
                
                
                // Encoded here and decoded again by Page_Load on the next request.
                navigation.SearchValue = System.Web.HttpUtility.UrlEncode(txtCustomerSurname.Text);
                Response.Redirect(navigation.GetNavigationUrl("Edit"), true);
            }
            else if (!string.IsNullOrEmpty(txtBookingId.Text))
            {
                // TryParse writes 0 on failure, overwriting the -1, so input such as 'abc' looks
                // up booking 0.
                int bookingId = -1;
                int.TryParse(txtBookingId.Text, out bookingId);
                var booking = EventBooking.GetUserBooking(bookingId);
                // A found booking opens its detail page; otherwise the grid is emptied without a
                // redirect and the export and preview links are hidden.
                if (booking != null)
                {
                    navigation.TabId = TabId;
                    navigation.PageId = "ViewBookingDetails";
                    navigation.EventId = Null.NullInteger;
                    navigation.Mid = ModuleId;
                    navigation.BookingId = bookingId;
                    navigation.EventStartDate = (State.EventStartDate.HasValue) ? State.EventStartDate.Value : Null.NullDate;
                    navigation.EventEndDate = (State.EventEndDate.HasValue) ? State.EventEndDate.Value : Null.NullDate;

                    Response.Redirect(navigation.GetNavigationUrl("Edit"));
                }
                else
                {
                    lnkExport.Visible = lnkPreview.Visible = false;
                    grdBookings.DataSource = new List<EventBooking>();
                    grdBookings.DataBind();
                }
            }
            else
            {
                //default search, no customer name, booking id or event id
                navigation.TabId = TabId;
                navigation.PageId = "AdminViewBookings";
                navigation.EventId = Null.NullInteger;
                navigation.Mid = ModuleId;
                navigation.BookingId = Null.NullInteger;
                navigation.EventStartDate  = (State.EventStartDate.HasValue)  ? State.EventStartDate.Value : Null.NullDate;
                navigation.EventEndDate    = (State.EventEndDate.HasValue)    ? State.EventEndDate.Value : Null.NullDate;

                // With SearchValue cleared, Page_Load leaves the name box empty on the next
                // request.
                navigation.SearchValue = Null.NullString;
                Response.Redirect(navigation.GetNavigationUrl("Edit"));
            }
        }

        /// <summary>
        /// Reloads the page for the chosen event, keeping the category but resetting the dates, the
        /// booking and the other ids to their null values; the URL carries no SearchValue.
        /// Page_Load then reselects the category and the event from CategoryId and EventId.
        /// </summary>
        protected void ddlEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            var navigation = new NavigationWrapper();

            int categoryId = Null.NullInteger;

            if (ddlCategory.SelectedIndex > 0)
                categoryId = int.Parse(ddlCategory.SelectedItem.Value.ToString());

            navigation.BookingId = Null.NullInteger;
            navigation.CategoryId = categoryId;
            navigation.EventEndDate = Null.NullDate;
            navigation.EventStartDate = Null.NullDate;
            navigation.LocationId = Null.NullInteger;
            navigation.Mid = ModuleId;
            navigation.PageId = "AdminViewBookings";
            navigation.SignUpQuestionId = Null.NullInteger;
            navigation.TabId = TabId;
            navigation.BookingStatusId = Null.NullInteger;

            // Index 0 is the all-events entry, which is sent as Null.NullInteger.
            if (ddlEvent.SelectedIndex > 0)
                navigation.EventId = int.Parse(ddlEvent.SelectedItem.Value);
            else
                navigation.EventId = Null.NullInteger;

            Response.Redirect(navigation.GetNavigationUrl("Edit"));
        }

        /// <summary>
        /// Fills ddlEvent with the module's events sorted by name, limited to the selected category
        /// when one other than index 0 is chosen. The all-events entry is inserted after DataBind,
        /// which would otherwise remove it.
        /// </summary>
        private void SubFilterEvents()
        {
            ddlEvent.Items.Clear();

            int? categoryId = null;
            if (ddlCategory.SelectedIndex > 0)
                categoryId = int.Parse(ddlCategory.SelectedItem.Value);

            ddlEvent.DataSource = EventController.GetAllEvents(ModuleId, true, categoryId, null, true).OrderBy(x => x.EventName).ToList();
            ddlEvent.DataBind();
            ddlEvent.Items.Insert(0, Localization.GetString("lblAllEvents", LocalResourceFile));
        }

        /// <summary>
        /// Reloads the page for the chosen category with no event id set and with the dates,
        /// booking and search cleared, so the event list is rebuilt for that category on the next
        /// request.
        /// </summary>
        protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var navigation = new NavigationWrapper();

            int categoryId = Null.NullInteger;

            if (ddlCategory.SelectedIndex > 0)
                categoryId = int.Parse(ddlCategory.SelectedItem.Value.ToString());

            navigation.BookingId = Null.NullInteger;
            navigation.CategoryId = categoryId;
            navigation.EventEndDate = Null.NullDate;
            navigation.EventStartDate = Null.NullDate;
            navigation.LocationId = Null.NullInteger;
            navigation.Mid = ModuleId;
            navigation.PageId = "AdminViewBookings";
            navigation.SignUpQuestionId = Null.NullInteger;
            navigation.TabId = TabId;
            navigation.BookingStatusId = Null.NullInteger;

            Response.Redirect(navigation.GetNavigationUrl("Edit"));
        }
       

        #endregion

    }
}
