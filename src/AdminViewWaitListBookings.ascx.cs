/*
 * Lists the module's wait-listed bookings in a paged grid filtered by event, category,
 * customer-name prefix and a date range, and lets an admin view, promote or delete each one.
 * Filter state travels in the query string through NavigationWrapper redirects. On the first
 * request, Page_Load restores the controls from it, and every request calls LoadPage to rebind
 * from GetSelectedBookings. Promoting and deleting both take a booking off the wait list, but only
 * deleting marks it deleted. Only the search button redirects, while export and preview stay on
 * the page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Services.Localization;
using EventPlannerModule.Model;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.WebControls;
using System.Linq;
using EventPlannerModule.BLL;

namespace EventPlannerModule
{
    public class AdminViewWaitListBookings : EventControlBase
    {
        /// <summary>
        /// Fields for the controls declared in the markup; ASP.NET assigns them by matching control
        /// IDs, so renaming a field needs the markup ID changed too.
        /// </summary>
        protected Panel pnlViewBookings;
        protected Label lblHelp;
        protected Panel pnlSearchForBookings;
        protected DropDownList ddlCategory;
        protected Label Label2;
        protected DropDownList ddlEvent;
        protected Label Label4;
        protected TextBox txtBookingId;
        protected Label Label5;
        protected TextBox txtCustomerSurname;
        protected Label Label6;
        protected DatePickerControl calStartDate;
        protected DatePickerControl calEndDate;
        protected LinkButton lnkSearch;
        protected LinkButton lnkExport;
        protected LinkButton lnkPreview;
        protected Label lblBookingTotalPrice;
        protected Label lblBookingTotal;
        protected DataGrid grdBookings;
        protected Panel pnlPreviewCSVDownload;
        protected LinkButton LinkButton1;
        protected LinkButton LinkButton2;
        protected Literal litCSVData;

        protected string InitialSearchName { get; set; }
       
        /// <summary>
        /// On the first request the filter controls are built from the URL in the order dates,
        /// categories, event list. The name box is handled afterwards, and LoadPage runs on every
        /// request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            var navigation = new NavigationWrapper(Request.QueryString);

            if (!IsPostBack)
            {
                // Dates are restored only for users passing HasManageBookingsRole, and only when
                // the URL carries a date other than Null.NullDate.
                if (this.HasManageBookingsRole())
                {
                    //This must be done here
                    if (navigation.EventStartDate != Null.NullDate)
                        calStartDate.SelectedDate = navigation.EventStartDate;
                    if (navigation.EventEndDate != Null.NullDate)
                        calEndDate.SelectedDate = navigation.EventEndDate;
                }

                ddlCategory.Items.Clear();
                ddlCategory.DataSource = EventCategory.GetAllModuleCategories(ModuleId, true, true, false);
                ddlCategory.DataBind();
                // Inserted after DataBind, which replaces the items; index 0 stands for all
                // categories throughout this control.
                ddlCategory.Items.Insert(0, Localization.GetString("lblAllEvents", LocalResourceFile));
                // With no item selected the dropdown reports index 0, so a CategoryId that is
                // missing from the list leaves all categories chosen.
                ddlCategory.ClearSelection();
                if (CategoryId.HasValue)
                {
                    var item = ddlCategory.Items.FindByValue(CategoryId.Value.ToString());
                    if (item != null)
                        item.Selected = true;
                }

                // Runs after the category is reselected, because SubFilterEvents lists only events
                // of that category.
                SubFilterEvents();
                ddlEvent.ClearSelection();
                if (EventId.HasValue)
                {
                    var item = ddlEvent.Items.FindByValue(EventId.Value.ToString());
                    if (item != null)
                        item.Selected = true;
                }
            }
            // InitialSearchName is refreshed from the URL on every request, but the box is filled
            // only on the first, so a name edited before a postback is kept.
            if (!string.IsNullOrEmpty(navigation.SearchValue))
            {
                InitialSearchName = System.Web.HttpUtility.UrlDecode(navigation.SearchValue);
                if (!IsPostBack)
                    txtCustomerSurname.Text = InitialSearchName;
            }

            // Binds at the grid's current page, filtering by the base EventId.
            LoadPage(grdBookings.CurrentPageIndex);
        }


        /// <summary>
        /// selects list of bookings based on the passed in events ID
        /// </summary>
        private IList<EventBooking> GetSelectedBookings(int? eventId)
        {
            IList<EventBooking> filteredBookings = null;

            // A name in the box overrides eventId: wait-listed bookings whose customer name
            // without title starts with the text, ignoring case, are kept, so 'jo' matches
            // 'Jones'. Without a name, a null eventId keeps all wait-listed bookings and a value
            // keeps only that event's.
            if (!string.IsNullOrEmpty(txtCustomerSurname.Text))
            {
                filteredBookings = (from x in EventBooking.GetAllWaitListedBookingsForModule(ModuleId)
                        where x.CustomerNameWithoutTitle.ToLower().StartsWith(txtCustomerSurname.Text.ToLower())
                        select x).ToList();
            }
            else
            {
                if (!eventId.HasValue)
                    filteredBookings = EventBooking.GetAllWaitListedBookingsForModule(ModuleId);
                else
                {
                    filteredBookings = (from x in EventBooking.GetAllWaitListedBookingsForModule(ModuleId)
                        where x.EventId.Equals(eventId.Value)
                        select x).ToList();                    
                }
            }

            //filter by the selected category            
            if (ddlCategory.SelectedIndex > 0)
                filteredBookings = (from x in filteredBookings
                                    where x.Event.EventIsAssignedToCategory(int.Parse(ddlCategory.SelectedItem.Value.ToString()))
                                    select x).ToList();

            // Category, start and end filters then narrow the list in turn. Both date bounds test
            // the booking's EventStartDate by date alone, so with 5 to 10 May a booking starting
            // 10 May at 20:00 stays and one starting 11 May goes.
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
            // Resets the panels to the grid view, which also ends preview mode set by
            // lnkCancel_Command on an earlier request.
            pnlViewBookings.Visible = true;
            pnlPreviewCSVDownload.Visible = false;

            lblHelp.Text = Localization.GetString("lblAllBookingsHelp", LocalResourceFile);

            var filteredBookings = GetSelectedBookings(EventId);

            //show the export button
            lnkPreview.Visible = lnkExport.Visible = lblBookingTotal.Visible = lblBookingTotalPrice.Visible = (filteredBookings.Count() > 0);
            //Calculate total number of bookings for period
            lblBookingTotalPrice.Text = filteredBookings.Sum(x => x.GrandTotal).ToString("C", EventPlannerSettings.LocalFormat);

            // The totals above cover the whole filtered list, not just the shown page, and an
            // empty list hides the totals and the export and preview links. The page index is set
            // before DataBind so the grid pages from it.
            grdBookings.DataSource = null;
            grdBookings.CurrentPageIndex = page;
            // Paging is on only when the list outgrows one page: with a PageSize of 10, ten
            // bookings show unpaged and eleven give two pages.
            grdBookings.AllowPaging = (filteredBookings.Count > (grdBookings.PageSize));
            grdBookings.DataSource = filteredBookings;
            grdBookings.DataBind();
        }


        #region Event Handlers

        /// <summary>
        /// Adds view, promote and delete entries to each data row's menu; header, footer and pager
        /// rows have no booking and are skipped. Each entry's CommandArgument is the BookingId and
        /// its CommandName is one that grdBookings_ItemCommand handles. CausesValidation is off so
        /// that page validators cannot block it.
        /// </summary>
        protected void grdBookings_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var currentBooking = (EventBooking)e.Item.DataItem;

                //assign event date format
                var lblEventDateLabel = (Label)e.Item.FindControl("lblEventDateLabel");
                // Dates are formatted by the booking's own event.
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
               
                var deleteBooking = new LinkButton();
                deleteBooking.CommandName = "delete";
                deleteBooking.CommandArgument = currentBooking.BookingId.ToString();
                deleteBooking.Text = Localization.GetString("lnkDelete", LocalResourceFile);
                deleteBooking.CausesValidation = false;               
                // The click posts back only if the user accepts the localized lnkConfirmDelete
                // prompt.
                deleteBooking.Attributes.Add("onClick", string.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmDelete", LocalResourceFile)));
                
                adminDropDownMenu.PortalId = PortalId;
                
                adminDropDownMenu.AddControl(viewDetails);
                // Unlike delete, the promote entry has no confirmation prompt.
                adminDropDownMenu.AddControl(new LinkButton { CommandName = "promote", CommandArgument = currentBooking.BookingId.ToString(), Text = Localization.GetString("lnkPromote", LocalResourceFile), CausesValidation = false });
                adminDropDownMenu.AddControl(deleteBooking);


            }
        }

        protected void grdBookings_ItemCommand(Object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Opens the booking's detail page, with event and dates cleared from the URL.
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
                // Promote and delete share one path: both take the booking off the wait list, and
                // IsDeleted becomes true only for delete, so a promoted booking is saved as not
                // deleted. The list then reloads at page 0, keeping the page index valid once the
                // row leaves the wait list.
                case "promote":
                case "delete":
                    var booking = EventBooking.GetUserBooking(int.Parse(e.CommandArgument.ToString()));
                    booking.IsWaitList = false;
                    booking.IsDeleted = e.CommandName == "delete";
                    booking.Save();
                    LoadPage(0);
                    break;
            }
        }

        /// <summary>
        /// Rebinds at the pager's new page; Page_Load had already bound the old one in this
        /// request.
        /// </summary>
        protected void grdBookings_PageIndexChanged(Object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        /// <summary>
        /// Export writes the CSV and preview renders an HTML table in place, and both return;
        /// unknown commands return too. Only search reaches the redirect logic below.
        /// </summary>
        protected void lnkCancel_Command(object sender, CommandEventArgs e)
        {
            IList<EventBooking> searchedResults = null;

            switch (e.CommandName)
            {
                case "search":
                    break;
                case "export":
                    // Export and preview take the event from ddlEvent, with index 0 meaning all,
                    // while the name, category and date filters still apply.
                    if (ddlEvent.SelectedIndex > 0)
                        searchedResults = GetSelectedBookings(int.Parse(ddlEvent.SelectedItem.Value));
                    else
                        searchedResults = GetSelectedBookings(null);
                    OutputBookingsToCsv(searchedResults, false);
                    return;
                case "preview":
                    pnlViewBookings.Visible = false;
                    pnlPreviewCSVDownload.Visible = true;

                    if (ddlEvent.SelectedIndex > 0)
                        searchedResults = GetSelectedBookings(int.Parse(ddlEvent.SelectedItem.Value));
                    else
                        searchedResults = GetSelectedBookings(null);

                    litCSVData.Text = GenerateHtmlTable(searchedResults.ToList());

                    return;
                default:
                    return;
            }

            // Empty pickers are sent as Null.NullDate, which Page_Load skips when it restores
            // dates.
            var startDate = Null.NullDate;
            var endDate = Null.NullDate;

            if (calStartDate.SelectedDate.HasValue)
                startDate = calStartDate.SelectedDate.Value;

            if (calEndDate.SelectedDate.HasValue)
                endDate = calEndDate.SelectedDate.Value;

            // Picks a redirect in priority order: a name in the box, then a booking id, then the
            // plain filtered list.
            NavigationWrapper navigation;

            //if we have search criteria we usually are setting searchvalue
            //a customer name, booking id or event id
            if (!string.IsNullOrEmpty(txtCustomerSurname.Text))
            {
                // SearchValue is URL-encoded here and decoded by Page_Load on the next request.
                navigation = new NavigationWrapper()
                {
                    TabId = TabId,
                    PageId = "AdminViewWaitListBookings",
                    EventId = Null.NullInteger,
                    Mid = ModuleId,
                    BookingId = Null.NullInteger,
                    EventStartDate = startDate,
                    EventEndDate = endDate,
                    SearchValue = System.Web.HttpUtility.UrlEncode(txtCustomerSurname.Text),
                };
                Response.Redirect(navigation.GetNavigationUrl("Edit"), true);
            }
            else if (!string.IsNullOrEmpty(txtBookingId.Text))
            {
                // TryParse leaves 0 in bookingId on failure, so text such as '12a' looks up
                // booking 0.
                int bookingId = -1;
                int.TryParse(txtBookingId.Text, out bookingId);
                var booking = EventBooking.GetUserBooking(bookingId);
                // An unknown id empties the grid and hides the export and preview links without
                // redirecting.
                if(booking != null)
                {
                    navigation = new NavigationWrapper()
                    {
                        TabId = TabId,
                        PageId = "ViewBookingDetails",
                        EventId = Null.NullInteger,
                        Mid = ModuleId,
                        BookingId = bookingId,
                        EventStartDate = startDate,
                        EventEndDate = endDate
                    };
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
                navigation = new NavigationWrapper()
                {
                    TabId = TabId,
                    PageId = "AdminViewWaitListBookings",
                    EventId = Null.NullInteger,
                    Mid = ModuleId,
                    BookingId = Null.NullInteger,
                    EventStartDate = startDate,
                    EventEndDate = endDate,
                    SearchValue = Null.NullString,
                };
                // SearchValue is cleared, so the name box starts empty on the next request.
                Response.Redirect(navigation.GetNavigationUrl("Edit"));
            }
        }

        /// <summary>
        /// Reloads this page for the selected event, keeping the category and clearing the dates,
        /// booking and other ids; the new URL carries no SearchValue.
        /// </summary>
        protected void ddlEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            int categoryId = Null.NullInteger;

            if (ddlCategory.SelectedIndex > 0)
                categoryId = int.Parse(ddlCategory.SelectedItem.Value.ToString());

            var navigation = new NavigationWrapper()
            {
                BookingId = Null.NullInteger,
                CategoryId = categoryId,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                LocationId = Null.NullInteger,
                Mid = ModuleId,
                PageId = "AdminViewWaitListBookings",
                SignUpQuestionId = Null.NullInteger,
                TabId = TabId,
                BookingStatusId = Null.NullInteger
            };

            // Index 0 is all events, which is sent as Null.NullInteger.
            if (ddlEvent.SelectedIndex > 0)
                navigation.EventId = int.Parse(ddlEvent.SelectedItem.Value);
            else
                navigation.EventId = Null.NullInteger;

            Response.Redirect(navigation.GetNavigationUrl("Edit"));
        }

        /// <summary>
        /// Fills ddlEvent with the module's events in name order, limited to the chosen category
        /// when that isn't index 0. The all-events entry goes in after DataBind so that binding
        /// does not remove it.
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
        /// Reloads this page for the selected category with no event id set and with the dates,
        /// booking and search cleared, so the event list is rebuilt for that category.
        /// </summary>
        protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            int categoryId = Null.NullInteger;

            if (ddlCategory.SelectedIndex > 0)
                categoryId = int.Parse(ddlCategory.SelectedItem.Value.ToString());

            var navigation = new NavigationWrapper()
            {
                BookingId = Null.NullInteger,
                CategoryId = categoryId,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                LocationId = Null.NullInteger,
                Mid = ModuleId,
                PageId = "AdminViewWaitListBookings",
                SignUpQuestionId = Null.NullInteger,
                TabId = TabId,
                BookingStatusId = Null.NullInteger
            };

            Response.Redirect(navigation.GetNavigationUrl("Edit"));
        }
        #endregion        
    }
}
