/*
 * Lists a module's event bookings and lets users filter, export, preview and change them, and
 * serves a PDF for each booking. Filter state travels in the query string. The dropdown and search
 * handlers build a NavigationWrapper URL and redirect, and Page_Load reads that URL back to preset
 * the controls before LoadPage binds the grid. GetSelectedBookings fetches and narrows the list
 * used by the grid, the CSV export and the HTML preview. Users passing HasManageBookingsRole see
 * every module booking and can change statuses or delete; other users see only their own and may
 * cancel free ones. Row menu commands come back through grdBookings_ItemCommand, while the search,
 * export, preview and update buttons share lnkCancel_Command.
 */
using System;
using System.Web;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Localization;
using System.Collections.Generic;
using EventPlannerModule.BLL;
using EventPlannerModule.WebControls;
using System.Web.UI.WebControls;
using EventPlannerModule.BLL.PdfCreator;
using System.Linq;
using System.IO;

namespace EventPlannerModule
{
    /// <summary>
    /// ModuleId, UserId, EventId, CategoryId and HasManageBookingsRole are not declared in this
    /// class and come through the base class.
    /// </summary>
    public class ViewBookings : EventControlBase
    {
        protected Panel pnlViewBookings;
        protected Label lblHelp;
        protected Label lblLoginError;
        protected Panel pnlSearchForBookings;
        protected DropDownList ddlCategory;
        protected Label Label1;
        protected DropDownList ddlEvent;
        protected Label Label2;
        /// <summary>
        /// Item values are payment status ids. Index 0 is the localized all entry, so SelectedIndex
        /// &gt; 0 means a real status filter.
        /// </summary>
        protected DropDownList ddlBookingStatus;
        protected Label Label3;
        protected TextBox txtBookingId;
        protected Label Label4;
        protected TextBox txtCustomerSurname;
        protected Label Label5;
        protected DatePickerControl calStartDate;
        protected DatePickerControl calEndDate;
        protected LinkButton lnkSearch;
        protected LinkButton lnkExport;
        protected LinkButton lnkPreview;
        protected CheckBox chkEmailCustomersNewStatus;
        protected LinkButton lnkUpdateStatus;
        protected Label lblBookingTotalPrice;
        protected Label lblBookingTotal;
        /// <summary>
        /// Bound to the filtered list by LoadPage. Each row carries a hidden booking id, a status
        /// radio list and an action menu, all filled in grdBookings_ItemDataBound.
        /// </summary>
        protected DataGrid grdBookings;
        protected Panel pnlPreviewCSVDownload;
        protected LinkButton LinkButton1;
        protected LinkButton LinkButton2;
        /// <summary>
        /// Receives the HTML table built for the preview panel.
        /// </summary>
        protected Literal litCSVData;

        /// <summary>
        /// Holds the decoded surname taken from the query string on first load.
        /// </summary>
        protected string InitialSearchName { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Parsed on every request, postback or not, because the query string is where the
            // redirecting handlers below store the filters.
            NavigationWrapper navigationWrapper = new NavigationWrapper(Request.QueryString);
            if (!IsPostBack)
            {
                // Date presets from the URL are applied only for managers.
                if (HasManageBookingsRole())
                {
                    if (navigationWrapper.EventStartDate != Null.NullDate)
                        calStartDate.SelectedDate = navigationWrapper.EventStartDate;
                    if (navigationWrapper.EventEndDate != Null.NullDate)
                        calEndDate.SelectedDate = navigationWrapper.EventEndDate;
                }

                // The category list is rebuilt with a localized all entry inserted at index 0, so
                // index 0 means no category filter.
                ddlCategory.Items.Clear();
                ddlCategory.DataSource = EventCategory.GetAllModuleCategories(ModuleId, true, true, false);
                ddlCategory.DataBind();
                ddlCategory.Items.Insert(0, Localization.GetString("lblAllEvents", LocalResourceFile));
                ddlCategory.ClearSelection();

                // The category must be selected before SubFilterEvents runs, because that method
                // reads ddlCategory to decide which events to list.
                if (CategoryId != null)
                {
                    ListItem item = ddlCategory.Items.FindByValue(CategoryId.Value.ToString());
                    if (item != null)
                    {
                        item.Selected = true;
                    }
                }

                SubFilterEvents();
                ddlEvent.ClearSelection();

                // An event id from the URL that is not in the filtered event list is ignored, and
                // the all entry stays in effect.
                if (EventId != null)
                {
                    ListItem item = ddlEvent.Items.FindByValue(EventId.Value.ToString());
                    if (item != null)
                    {
                        item.Selected = true;
                    }
                }

                pnlSearchForBookings.Visible = HasManageBookingsRole();

                // Each status text is paired with its numeric id as the item value. Those values
                // are later compared with PaymentStatusId.
                ddlBookingStatus.Items.Clear();
                ddlBookingStatus.Items.Add(Localization.GetString("lblAllEvents", LocalResourceFile));
                ddlBookingStatus.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.Paid), (1).ToString()));
                ddlBookingStatus.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.AwaitingPayment), (7).ToString()));

                // The confirmed status is offered only when offline payment seats are deducted
                // instantly. The row radio lists follow the same rule.
                if (EventPlannerSettings.DeductOfflinePaymentSeatsInstantly)
                {
                    ddlBookingStatus.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.Confirmed), "9"));
                }

                ddlBookingStatus.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.Cancelled), (8).ToString()));
                ddlBookingStatus.ClearSelection();

                // BookingStatusId from the URL is matched by value against the ids added above.
                // Zero or a negative id leaves no selection.
                if (navigationWrapper.BookingStatusId > 0)
                {
                    ddlBookingStatus.Items.FindByValue(navigationWrapper.BookingStatusId.ToString()).Selected = true;
                }
            }

            // on a postback the box keeps the name typed in it
            if (!IsPostBack && !String.IsNullOrEmpty(navigationWrapper.SearchValue)) txtCustomerSurname.Text = InitialSearchName = HttpUtility.UrlDecode(navigationWrapper.SearchValue);
            // Runs on every request, including postbacks, so the grid is rebound before any button
            // or grid handler runs. Handlers that need a different view, such as preview, set
            // panel visibility after this.
            LoadPage(grdBookings.CurrentPageIndex);
        }

        /// <summary>
        /// Resets the view to the booking list and rebinds the grid at the given page index.
        /// </summary>
        private void LoadPage(int page)
        {
            pnlViewBookings.Visible = true;
            pnlPreviewCSVDownload.Visible = false;
            lblHelp.Text = Localization.GetString("lblAllBookingsHelp", LocalResourceFile);

            // Anonymous visitors get the help text only, and no bookings are loaded.
            if (!HttpContext.Current.User.Identity.IsAuthenticated)
            {
                grdBookings.Visible = false;
            }
            else
            {
                var navigationWrapper = new NavigationWrapper(Request.QueryString);
                // The event comes from EventId and the status from the URL, not from the
                // dropdowns. The dropdown change handlers push their values into the URL first.
                IList<EventBooking> bookings = GetSelectedBookings(EventId, navigationWrapper.BookingStatusId);
                // The action links and totals show only when at least one booking matched.
                lnkExport.Visible = lnkPreview.Visible = chkEmailCustomersNewStatus.Visible = lnkUpdateStatus.Visible = lblBookingTotal.Visible = lblBookingTotalPrice.Visible = bookings.Count() > 0;
                // Sums GrandTotal over all matched bookings, not just the current grid page. For
                // example, bookings of 10 and 25.50 show 35.50 in the LocalFormat currency format.
                lblBookingTotalPrice.Text = bookings.Sum(x => x.GrandTotal).ToString("C", EventPlannerSettings.LocalFormat);
                grdBookings.DataSource = null;
                grdBookings.CurrentPageIndex = page;
                // Paging is on only when the list exceeds one page. With PageSize 10, ten bookings
                // show unpaged and eleven give two pages.
                grdBookings.AllowPaging = (bookings.Count > grdBookings.PageSize);
                grdBookings.DataSource = bookings;
                grdBookings.DataBind();
            }
        }

        /// <summary>
        /// Picks a base list by role and inputs, then narrows it by category, status and date range
        /// in turn. Each filter is skipped when its input is unset.
        /// </summary>
        private IList<EventBooking> GetSelectedBookings(int? eventId, int bookingStatusId)
        {
            IList<EventBooking> bookings = null;

            // A surname search overrides the event argument and applies only to managers; for
            // other users the text is ignored here. Matching is a case-insensitive prefix test, so
            // "smi" matches "Smith" but not "Goldsmith".
            if (!String.IsNullOrEmpty(txtCustomerSurname.Text) && HasManageBookingsRole())
            {
                bookings = EventBooking.GetAllBookingsForModule(ModuleId).Where(x => x.CustomerNameWithoutTitle.ToLower().StartsWith(txtCustomerSurname.Text.ToLower())).ToList();
            }
            else if (eventId == null)
            {
                // Without an event, managers get every module booking and other users only their
                // own.
                if (HasManageBookingsRole())
                    bookings = EventBooking.GetAllBookingsForModule(ModuleId);
                else
                    bookings = EventBooking.GetAllUserBookings(UserId, ModuleId);
            }
            else
            {
                // For managers the event's list includes cancelled bookings. For other users,
                // their own module bookings are filtered by event id.
                if (HasManageBookingsRole())
                    bookings = EventBooking.GetAllBookingsForEventIncCancelled((int)eventId).ToList();
                else
                    bookings = EventBooking.GetAllUserBookings(UserId, ModuleId).Where(x => x.EventId.Equals((int)eventId)).ToList();
            }

            // Any selection other than the all entry keeps only bookings whose event is assigned
            // to that category id.
            if (ddlCategory.SelectedIndex > 0)
                bookings = bookings.Where(x => x.Event.EventIsAssignedToCategory(Int32.Parse(ddlCategory.SelectedItem.Value.ToString()))).ToList();

            // Zero or negative ids, as passed when no status is chosen, skip this filter.
            // Otherwise the id must match exactly; for example, 7 keeps only bookings whose
            // PaymentStatusId is 7.
            if (bookingStatusId > 0)
                bookings = bookings.Where(x => x.PaymentStatusId == bookingStatusId).ToList();

            // Both bounds compare only the date part and are inclusive. The end bound is also
            // checked against EventStartDate, not EventEndDate.
            if (calStartDate.SelectedDate.HasValue)
                bookings = bookings.Where(x => x.EventStartDate.Date >= calStartDate.SelectedDate.Value.Date).ToList();

            if (calEndDate.SelectedDate.HasValue)
                bookings = bookings.Where(x => x.EventStartDate.Date <= calEndDate.SelectedDate.Value.Date).ToList();

            return bookings;
        }

        /// <summary>
        /// Fills each data row's labels and builds its action menu. Header, footer and pager items
        /// fail the type check and are left alone.
        /// </summary>
        protected void grdBookings_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var booking = (EventBooking)e.Item.DataItem;
                var bookingCost = (Label)e.Item.FindControl("lblBookingCost");
                bookingCost.Text = booking.GrandTotal.ToString("C", EventPlannerSettings.LocalFormat);
                var noTickets = (Label)e.Item.FindControl("lblNoTickets");
                noTickets.Text = booking.NumberOfPlaces.ToString();
                var label = (Label)e.Item.FindControl("lblStatusLabel");

                // Managers get an editable status radio list in place of the text label, offering
                // the same ids as the status filter. The booking's current status is preselected
                // only when it is among them.
                if (HasManageBookingsRole())
                {
                    var radioButtonList = (RadioButtonList)e.Item.FindControl("rdBookingStatus");
                    radioButtonList.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.Paid), (1).ToString()));
                    radioButtonList.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.AwaitingPayment), (7).ToString()));

                    if (EventPlannerSettings.DeductOfflinePaymentSeatsInstantly)
                        radioButtonList.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.Confirmed), (9).ToString()));

                    radioButtonList.Items.Add(new ListItem(EventBooking.PaymentStatusCorrected(PaymentStatus.Cancelled), (8).ToString()));
                    var selectedItem = radioButtonList.Items.FindByValue(booking.PaymentStatusId.ToString());

                    if (selectedItem != null)
                        selectedItem.Selected = true;

                    radioButtonList.Visible = true;
                    label.Visible = false;
                }

                var eventDateLabel = (Label)e.Item.FindControl("lblEventDateLabel");

                // Rows whose booking has no Event get no date text set here.
                if (booking.Event != null)
                {
                    eventDateLabel.Text = booking.Event.FormatDate(booking.EventStartDate);
                    var eventEndDateLabel = (Label)e.Item.FindControl("lblEventEndDateLabel");
                    eventEndDateLabel.Text = booking.Event.FormatDate(booking.EventEndDate);
                }

                // Set even for managers, although their label is hidden.
                label.Text = EventBooking.PaymentStatusCorrected(booking.PaymentStatusName);

                var menuControl = (DropdownMenuControl)e.Item.FindControl("adminDropDownMenu");
                // The details link targets the edit view for managers and the plain view for other
                // users.
                var navigationWrapper = new NavigationWrapper { TabId = TabId, PageId = "ViewBookingDetails", Mid = ModuleId, BookingId = booking.BookingId };

                var hyperlink = new HyperLink
                {
                    Text = Localization.GetString("lnkViewDetails", LocalResourceFile),
                    NavigateUrl = HasManageBookingsRole() ? navigationWrapper.GetNavigationUrl("Edit") : navigationWrapper.GetNavigationUrl()
                };

                // Posts back with command "pdf" and the booking id, which grdBookings_ItemCommand
                // handles.
                var pdfDownload = new LinkButton
                {
                    CommandName = "pdf",
                    CommandArgument = booking.BookingId.ToString(),
                    Text = Localization.GetString("lnkDownloadPdf", LocalResourceFile),
                    CausesValidation = false
                };

                var deleteBookingControl = new LinkButton
                {
                    CommandName = "delete",
                    CommandArgument = booking.BookingId.ToString(),
                    Text = Localization.GetString("lnkDelete", LocalResourceFile),
                    CausesValidation = false
                };

                // The browser confirm dialog stops the postback when the user declines.
                deleteBookingControl.Attributes.Add("onClick", string.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmDelete", LocalResourceFile)));

                menuControl.PortalId = PortalId;
                menuControl.AddControl(hyperlink);
                menuControl.AddControl(pdfDownload);

                // Managers get delete. Other users get cancel only for free bookings (GrandTotal
                // zero or less) that are not already cancelled. The same conditions are checked
                // again when the command arrives.
                if (HasManageBookingsRole())
                {
                    menuControl.AddControl(deleteBookingControl);
                }
                else if (booking.GrandTotal <= 0m && !(booking.PaymentStatusName == PaymentStatus.Cancelled))
                {
                    var cancelLink = new LinkButton
                    {
                        CommandName = "cancel",
                        CommandArgument = booking.BookingId.ToString(),
                        Text = Localization.GetString("lnkCancel", LocalResourceFile),
                        CausesValidation = false
                    };
                    cancelLink.Attributes.Add("onClick", string.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmCancel", LocalResourceFile)));
                    menuControl.AddControl(cancelLink);
                }
            }
        }

        /// <summary>
        /// Dispatches row menu commands by CommandName. Each path parses the booking id from the
        /// command argument and checks role or ownership before acting.
        /// </summary>
        protected void grdBookings_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            EventBooking userBooking;
            switch (e.CommandName)
            {
                case "download":
                    if (!HasManageBookingsRole() && !IsUserBooking(Int32.Parse(e.CommandArgument.ToString())))
                        break;
                    userBooking = EventBooking.GetUserBooking(Int32.Parse(e.CommandArgument.ToString()));
                    userBooking.CreateIcalFile();
                    break;
                case "delete":
                    // Deletion is a status change to Deleted plus a log entry, not a removal of
                    // the record. The grid then returns to its first page.
                    if (!HasManageBookingsRole())
                        break;
                    userBooking = EventBooking.GetUserBooking(Int32.Parse(e.CommandArgument.ToString()));
                    userBooking.PaymentStatusId = (int)PaymentStatus.Deleted;
                    userBooking.Save();
                    EventBooking.StoreCheckoutLoggingMessage(userBooking.BookingId, string.Format("Booking deleted by: {0} on {1}", UserInfo.Username, DateTime.Now));
                    LoadPage(0);
                    break;
                case "cancel":
                    // The cancel rule is checked again against the stored booking, because the
                    // posted id and the booking's current state need not match what the row
                    // showed. Only the user's own free bookings that are not yet cancelled are
                    // changed.
                    if (!IsUserBooking(Int32.Parse(e.CommandArgument.ToString())))
                        break;
                    userBooking = EventBooking.GetUserBooking(Int32.Parse(e.CommandArgument.ToString()));
                    if (userBooking == null || userBooking.GrandTotal > 0m || userBooking.PaymentStatusName == PaymentStatus.Cancelled)
                        break;
                    userBooking.PaymentStatusId = (int)PaymentStatus.Cancelled;
                    userBooking.Save();
                    userBooking.SendChangeStatusEmail("");
                    EventBooking.StoreCheckoutLoggingMessage(userBooking.BookingId, string.Format("Booking cancelled by: {0} on {1}", UserInfo.Username, DateTime.Now));
                    LoadPage(0);
                    break;
                case "pdf":
                    if (!HasManageBookingsRole() && !IsUserBooking(Int32.Parse(e.CommandArgument.ToString())))
                        break;
                    // Managers may download any booking's PDF, and other users only their own.
                    BookingToPdf orderToPDF = new BookingToPdf(TabModuleId, Int32.Parse(e.CommandArgument.ToString()), PortalId);
                    MemoryStream ms = orderToPDF.CreateOrderPDF();

                    // When no stream is returned, nothing is sent and the page renders normally.
                    if (ms != null)
                    {
                        // Clears the buffered page output so the body holds only the PDF bytes.
                        // The file name joins BookingPdfFileName and the booking id; for example,
                        // id 42 gives BookingPdfFileName_42.pdf.
                        Response.Clear();
                        Response.ContentType = "application/pdf";
                        Response.AddHeader("content-length", ms.Length.ToString());
                        Response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}_{1}.pdf", EventSettings.BookingPdfFileName, e.CommandArgument));
                        Response.BinaryWrite(ms.ToArray());
                        Response.Flush();
                        ms.Close();
                        // Response.End stops the request here, so no page markup follows the PDF.
                        Response.End();
                    }
                    break;
            }
        }

        /// <summary>
        /// True only for a signed-in user whose bookings in this module include the id. It loads
        /// all of that user's module bookings to check.
        /// </summary>
        private bool IsUserBooking(int bookingId)
        {
            return HttpContext.Current.User.Identity.IsAuthenticated
                && EventBooking.GetAllUserBookings(UserId, ModuleId).Any(x => x.BookingId == bookingId);
        }

        /// <summary>
        /// Shared handler for the search, export, preview and update buttons, switched on
        /// CommandName. The picker dates are read first, and an empty picker becomes Null.NullDate,
        /// which Page_Load treats as no date.
        /// </summary>
        protected void lnkCancel_Command(object sender, CommandEventArgs e)
        {
            IList<EventBooking> selectedBookings = null;
            NavigationWrapper navigationWrapper = null;
            DateTime startDate = Null.NullDate;
            if (calStartDate.SelectedDate != null) startDate = (DateTime)calStartDate.SelectedDate;
            DateTime endDate = Null.NullDate;
            if (calEndDate.SelectedDate != null) endDate = (DateTime)calEndDate.SelectedDate;

            switch (e.CommandName)
            {
                // Search works by redirecting: the filters go into the query string and the next
                // Page_Load rebuilds the view from it. A surname takes precedence over a booking
                // id.
                case "search":
                    if (!string.IsNullOrEmpty(txtCustomerSurname.Text))
                    {
                        navigationWrapper = new NavigationWrapper
                        {
                            TabId = TabId,
                            PageId = "ViewBookings",
                            EventId = Null.NullInteger,
                            Mid = ModuleId,
                            BookingId = Null.NullInteger,
                            EventStartDate = startDate,
                            EventEndDate = endDate,
                            SearchValue = HttpUtility.UrlEncode(txtCustomerSurname.Text)
                        };
                        Response.Redirect(navigationWrapper.GetNavigationUrl("Edit"), true);
                    }
                    else if (!string.IsNullOrEmpty(txtBookingId.Text))
                    {
                        // A non-numeric id makes TryParse set bookingId to 0, which is then looked
                        // up like any other id.
                        int bookingId = -1;
                        Int32.TryParse(txtBookingId.Text, out bookingId);
                        // An existing booking sends the user straight to its details page, in the
                        // edit view for managers.
                        if (EventBooking.GetUserBooking(bookingId) != null)
                        {
                            navigationWrapper = new NavigationWrapper
                            {
                                TabId = TabId,
                                PageId = "ViewBookingDetails",
                                EventId = Null.NullInteger,
                                Mid = ModuleId,
                                BookingId = bookingId,
                                EventStartDate = startDate,
                                EventEndDate = endDate
                            };
                            if (HasManageBookingsRole())
                                Response.Redirect(navigationWrapper.GetNavigationUrl("Edit"));
                            else
                                Response.Redirect(navigationWrapper.GetNavigationUrl());
                        }
                        else
                        {
                            // An unknown id shows an empty grid with the action links hidden. No
                            // redirect happens, so the typed filters stay on the page.
                            lnkExport.Visible = lnkPreview.Visible = chkEmailCustomersNewStatus.Visible = lnkUpdateStatus.Visible = false;
                            grdBookings.DataSource = new List<EventBooking>();
                            grdBookings.DataBind();
                        }
                    }
                    else
                    {
                        // With neither a surname nor an id, the redirect carries only the dates
                        // and clears the search value.
                        navigationWrapper = new NavigationWrapper
                        {
                            TabId = TabId,
                            PageId = "ViewBookings",
                            EventId = Null.NullInteger,
                            Mid = ModuleId,
                            BookingId = Null.NullInteger,
                            EventStartDate = startDate,
                            EventEndDate = endDate,
                            SearchValue = Null.NullString
                        };
                        if (HasManageBookingsRole())
                            Response.Redirect(navigationWrapper.GetNavigationUrl("Edit"));
                        else
                            Response.Redirect(navigationWrapper.GetNavigationUrl());
                    }
                    break;
                case "export":
                    // Export and preview read the event and status from the dropdowns rather than
                    // the URL, so they use whatever is currently selected.
                    int bookingStatus = Null.NullInteger;
                    if (ddlBookingStatus.SelectedIndex > 0)
                    {
                        bookingStatus = Int32.Parse(ddlBookingStatus.SelectedItem.Value);
                    }
                    if (ddlEvent.SelectedIndex > 0)
                        selectedBookings = GetSelectedBookings(Int32.Parse(ddlEvent.SelectedItem.Value), bookingStatus);
                    else
                        selectedBookings = GetSelectedBookings(null, bookingStatus);
                    OutputBookingsToCsv(selectedBookings, false);
                    break;
                case "preview":
                    // Hides the list and shows the preview panel. This runs after Page_Load's
                    // LoadPage, so these settings are the ones rendered.
                    pnlViewBookings.Visible = false;
                    pnlPreviewCSVDownload.Visible = true;
                    bookingStatus = Null.NullInteger;

                    if (ddlBookingStatus.SelectedIndex > 0)
                    {
                        bookingStatus = Int32.Parse(ddlBookingStatus.SelectedItem.Value);
                    }

                    if (ddlEvent.SelectedIndex > 0)
                        selectedBookings = GetSelectedBookings(Int32.Parse(ddlEvent.SelectedItem.Value), bookingStatus);
                    else
                        selectedBookings = GetSelectedBookings(null, bookingStatus);
                    litCSVData.Text = GenerateHtmlTable(selectedBookings.ToList());
                    break;
                case "update":
                    // Each row's booking is reloaded by the id in its hidden field. It is saved
                    // only when the chosen radio status differs from the stored one.
                    foreach (DataGridItem dataGridItem in grdBookings.Items)
                    {
                        var hiddenField = (HiddenField)dataGridItem.FindControl("bookingIdHidden");
                        EventBooking userBooking = EventBooking.GetUserBooking(Int32.Parse(hiddenField.Value));
                        var radioButtonList = (RadioButtonList)dataGridItem.FindControl("rdBookingStatus");

                        if (radioButtonList.SelectedItem != null)
                        {
                            var selectedStatus = Int32.Parse(radioButtonList.SelectedItem.Value);

                            if (userBooking.PaymentStatusId != selectedStatus)
                            {
                                PaymentStatus oldStatus = userBooking.PaymentStatusName;
                                userBooking.PaymentStatusId = selectedStatus;

                                // Moving a booking into Paid or Confirmed from any other status
                                // needs enough free seats on its event date. For example, 3 places
                                // with 2 available skips the row with no save and no message.
                                // Moves between Paid and Confirmed, or out of them, skip the
                                // check.
                                if (oldStatus != PaymentStatus.Paid && oldStatus != PaymentStatus.Confirmed)
                                {
                                    if (userBooking.PaymentStatusName == PaymentStatus.Paid || userBooking.PaymentStatusName == PaymentStatus.Confirmed)
                                    {
                                        int numberAvailable = userBooking.Event.NumberOfSpacesCurrentlyAvailable(userBooking.EventStartDate);
                                        if ((userBooking.NumberOfPlaces > numberAvailable))
                                        {
                                            continue;
                                        }
                                    }
                                }
                                userBooking.Save();
                                // The status email goes out only for saved changes, and only when
                                // the checkbox is ticked.
                                if (chkEmailCustomersNewStatus.Checked) userBooking.SendChangeStatusEmail("");
                            }
                        }
                    }
                    // Rebinds the current page so the rows show the stored statuses.
                    LoadPage(grdBookings.CurrentPageIndex);
                    break;
            }
        }

        /// <summary>
        /// Rebinds at the new page index. The filters are derived again from the URL and controls,
        /// so paging keeps them.
        /// </summary>
        protected void grdBookings_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        /// <summary>
        /// Pushes the selected category, event and status into a redirect URL. The date range is
        /// reset to Null.NullDate and no search value is set, so those filters are not carried
        /// over.
        /// </summary>
        protected void ddlEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            int bookingStatus = Null.NullInteger;
            if (ddlBookingStatus.SelectedIndex > 0)
            {
                bookingStatus = Int32.Parse(ddlBookingStatus.SelectedItem.Value);
            }

            int categoryId = Null.NullInteger;
            if (ddlCategory.SelectedIndex > 0)
                categoryId = Int32.Parse(ddlCategory.SelectedItem.Value.ToString());

            var navigationWrapper = new NavigationWrapper
            {
                BookingId = Null.NullInteger,
                CategoryId = categoryId,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                LocationId = Null.NullInteger,
                Mid = ModuleId,
                PageId = "ViewBookings",
                SignUpQuestionId = Null.NullInteger,
                TabId = TabId,
                BookingStatusId = bookingStatus
            };

            if (ddlEvent.SelectedIndex > 0)
                navigationWrapper.EventId = Int32.Parse(ddlEvent.SelectedItem.Value);
            else
                navigationWrapper.EventId = Null.NullInteger;

            if (HasManageBookingsRole())
                Response.Redirect(navigationWrapper.GetNavigationUrl("Edit"));
            else
                Response.Redirect(navigationWrapper.GetNavigationUrl());
        }

        /// <summary>
        /// Rebuilds the event list for the chosen category, or for all categories when index 0 is
        /// selected. Events are sorted by name, with a localized all entry at index 0. It must run
        /// after the category selection is set.
        /// </summary>
        private void SubFilterEvents()
        {
            ddlEvent.Items.Clear();
            int? categoryId = null;
            if (ddlCategory.SelectedIndex > 0)
                categoryId = Int32.Parse(ddlCategory.SelectedItem.Value);
            ddlEvent.DataSource = EventController.GetAllEvents(ModuleId, true, categoryId, null, true).OrderBy(x => x.EventName).ToList();
            ddlEvent.DataBind();
            ddlEvent.Items.Insert(0, Localization.GetString("lblAllEvents", LocalResourceFile));
        }

        /// <summary>
        /// Builds the same redirect as ddlEvent_SelectedIndexChanged but sets no event id, so the
        /// event filter is not carried into the new category.
        /// </summary>
        protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            int bookingStatus = Null.NullInteger;
            if (ddlBookingStatus.SelectedIndex > 0)
            {
                bookingStatus = Int32.Parse(ddlBookingStatus.SelectedItem.Value);
            }

            int categoryId = Null.NullInteger;
            if (ddlCategory.SelectedIndex > 0)
                categoryId = Int32.Parse(ddlCategory.SelectedItem.Value.ToString());

            var navigationWrapper = new NavigationWrapper
            {
                BookingId = Null.NullInteger,
                CategoryId = categoryId,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                LocationId = Null.NullInteger,
                Mid = ModuleId,
                PageId = "ViewBookings",
                SignUpQuestionId = Null.NullInteger,
                TabId = TabId,
                BookingStatusId = bookingStatus
            };

            if (HasManageBookingsRole())
                Response.Redirect(navigationWrapper.GetNavigationUrl("Edit"));
            else
                Response.Redirect(navigationWrapper.GetNavigationUrl());
        }
    }
}
