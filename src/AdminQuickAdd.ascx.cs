/*
 * Lets an administrator book an event for someone over up to two confirm clicks. The administrator
 * picks a date range and an event, may attach an existing portal user, fills in a RegistrationForm
 * loaded at run time, and then confirms. The confirm link's CommandName holds the current step.
 * "register" saves the booking from the first form, and when more attendee forms are needed it
 * stores the new booking id in ViewState and switches to "additional". Page_Load rebuilds the
 * loaded forms on every request, so their posted values exist when the button handlers run. The
 * selected user id lives in ViewState, and the selected event is found again by rerunning the
 * search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Users;
using DotNetNuke.Web.Client.ClientResourceManagement;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule
{
    public partial class AdminQuickAdd : EventControlBase
    {
        /// <summary>
        /// On first load the search window runs from now to seven days ahead and the event list is
        /// bound. The loaded forms are then recreated on every request, postbacks included, because
        /// controls added in code are not kept between requests. A booking id in ViewState means
        /// guest forms are built; otherwise the single registration form is built.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                calEndDate.SelectedDate = DateTime.Now.AddDays(7);
                calStartDate.SelectedDate = DateTime.Now;
                SearchForEvents(true);
            }
            if (ViewState["bookingId"] != null)
                LoadGuests(EventBooking.GetUserBooking(int.Parse(ViewState["bookingId"].ToString())));
            else
                LoadRegistration();
        }

        /// <summary>
        /// Any command here also cancels a pending guest step by clearing the booking id and
        /// resetting the confirm command to "register". A user is attached only when the hidden
        /// field holds a positive integer. Otherwise, for example when it is empty or "abc", the
        /// control falls back to the same state as a removal, with -1 meaning no user. The form is
        /// then reloaded so it is prefilled from the chosen user or cleared.
        /// </summary>
        protected void RegisterUser_Command(object sender, CommandEventArgs e)
        {
            //1. search for user
            int userId = 0;
            lnkConfirmBooking.CommandName = "register";
            ViewState["bookingId"] = null;
            switch (e.CommandName)
            {
                case "register":
                    if (!string.IsNullOrEmpty(userIdHidden.Value) && int.TryParse(userIdHidden.Value, out userId) && userId > 0)
                    {
                        SelectedUserId = userId;
                        lnkRemove.Visible = true;
                        lnkRegisterUser.Visible = false;
                        txtUsername.ReadOnly = true;
                    }
                    else
                    {
                        userIdHidden.Value = "-1";
                        lnkRemove.Visible = false;
                        lnkRegisterUser.Visible = true;
                        SelectedUserId = -1;
                        txtUsername.ReadOnly = false;
                    }
                    LoadRegistration();
                    return;
                case "remove":
                    txtUsername.ReadOnly = false;
                    userIdHidden.Value = "-1";
                    lnkRemove.Visible = false;
                    lnkRegisterUser.Visible = true;
                    SelectedUserId = -1;
                    LoadRegistration();
                    return;
            }
        }

        public string SelectedUserName
        {
            get
            {
                if (SelectedUser != null)
                    return SelectedUser.Username;
                return "";
            }
        }

        /// <summary>
        /// Stored in ViewState so it survives postbacks. A missing, non-numeric, zero or negative
        /// stored value reads back as -1.
        /// </summary>
        public int SelectedUserId
        {
            get
            {
                if (ViewState["selectedUserId"] != null)
                {
                    int userId = 0;
                    if (int.TryParse(ViewState["selectedUserId"].ToString(), out userId) && userId > 0)
                        return userId;
                }
                return -1;

            }
            set { ViewState["selectedUserId"] = value; }
        }

        /// <summary>
        /// Looked up in the portal's users on every access. Returns null when no positive user id
        /// is selected.
        /// </summary>
        UserInfo SelectedUser
        {
            get
            {
                if (SelectedUserId > 0)
                {
                    UserController c = new UserController();
                    return c.GetUser(PortalId, SelectedUserId);
                }
                return null;
            }
        }

        /// <summary>
        /// Sets the username box from the selected user and replaces the panel's contents with one
        /// RegistrationForm for the selected event, prefilled through ConvertUserToUserAddress.
        /// With no event selected, the step-three panel is hidden instead. The fixed ID lets posted
        /// values bind to the rebuilt form, since Page_Load calls this on every request.
        /// </summary>
        void LoadRegistration()
        {
            //2. Show Registration From
            if (SelectedUser != null)
            {
                txtUsername.Text = SelectedUser.Username;
            }
            else
            {
                txtUsername.Text = "";
            }

            pnlRegistration.Controls.Clear();
            Event selectedEvent = SelectedEvent;
            if (selectedEvent == null)
            {
                pnlStep3.Visible = false;
            }
            else
            {
                pnlStep3.Visible = true;
                RegistrationForm control = (RegistrationForm) LoadControl(ControlPath + "RegistrationForm.ascx");
                control.ModuleConfiguration = this.ModuleConfiguration;
                control.ParentControl = this;
                control.ID = "RegistrationForm";
                DateTime startDate = selectedEvent.EventStartDate;
                DateTime endDate = selectedEvent.EventEndDate;
                control.LoadControl(selectedEvent, ConvertUserToUserAddress(SelectedUser), startDate, endDate, false);
                pnlRegistration.Controls.Add(control);
            }
        }

        /// <summary>
        /// Reruns the search without rebinding the list and compares the dropdown's displayed text
        /// with each event's formatted name and date. The first match wins. Returns null when
        /// nothing is selected or nothing matches.
        /// </summary>
        Event SelectedEvent
        {
            get
            {
                if (ddlSelectEvent.SelectedItem == null)
                    return null;
                foreach (Event selected in SearchForEvents(false))
                {
                    if (selected.EventNameAndDateFormatted == ddlSelectEvent.SelectedItem.Text)
                        return selected;
                }
                return null;

            }
        }

        protected void lnkSearch_Command(object sender, CommandEventArgs e)
        {
            lnkConfirmBooking.CommandName = "register";
            ViewState["bookingId"] = null;
            SearchForEvents(true);
            LoadRegistration();
        }

        /// <summary>
        /// The window starts at 00:00:00 on the first picked day and ends at 23:59:59 on the last
        /// one. For example, picking the 3rd to the 10th keeps only events that start on or after
        /// the 3rd and end by the close of the 10th, so an event running past the 10th is dropped.
        /// Both pickers must hold a value because .Value is read directly.
        /// </summary>
        IList<Event> SearchForEvents(bool bindList)
        {
            IList<Event> myEvents = new List<Event>();
            DateTime startDate = new DateTime(calStartDate.SelectedDate.Value.Year, calStartDate.SelectedDate.Value.Month, calStartDate.SelectedDate.Value.Day, 0, 0, 0);
            DateTime endDate = new DateTime(calEndDate.SelectedDate.Value.Year, calEndDate.SelectedDate.Value.Month, calEndDate.SelectedDate.Value.Day, 23, 59, 59);
            myEvents = BLL.EventController.GetAllEventsOrderedWithRecurringEvents(ModuleId, PortalId, EventPlannerSettings.HideEventWhenFullyBooked).Where(x => x.EventStartDate >= startDate && x.EventEndDate <= endDate).OrderBy(x => x.EventStartDate).ToList();
            if (bindList)
            {
                ddlSelectEvent.Items.Clear();
                ddlSelectEvent.DataSource = myEvents;
                ddlSelectEvent.DataBind();
                // Exactly one of the dropdown and the no-events label is shown.
                ddlSelectEvent.Visible = myEvents.Count() > 0;
                lblNoEvents.Visible = myEvents.Count() < 1;
            }
            return myEvents;
        }


        /// <summary>
        /// Choosing a different event drops any pending guest step and rebuilds the form for that
        /// event.
        /// </summary>
        protected void ddlSelectEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            lnkConfirmBooking.CommandName = "register";
            ViewState["bookingId"] = null;
            LoadRegistration();
        }

        /// <summary>
        /// Adds one RegistrationForm per remaining place. The counter starts at 1 when the first
        /// form's completer counts as an attendee, so 3 places yield forms 1 and 2. When the
        /// completer does not count, it starts at 0 and yields forms 0, 1 and 2. Every form gets
        /// the billing address, and form 0 also gets the booker's personal details. Each ID
        /// includes the counter so posted values rebind after postback.
        /// </summary>
        private void LoadGuests(EventBooking user)
        {
            int numberOfGuests = 1;
            if (EventPlannerSettings.DoNotIncludeFormCompleterAsAttendee)
                numberOfGuests = 0;
            pnlRegistration.Controls.Clear();
            while (numberOfGuests < user.NumberOfPlaces)
            {
                UserAddress us = new UserAddress
                {
                    Address1 = user.BillingAddress.Address1,
                    Address2 = user.BillingAddress.Address2,
                    City = user.BillingAddress.City,
                    Country = user.BillingAddress.Country,
                    PostCode = user.BillingAddress.PostCode,
                    Region = user.BillingAddress.Region,
                    CompanyName = user.BillingAddress.CompanyName
                };
                if (numberOfGuests == 0)
                {
                    us.EmailAddress = user.BillingAddress.EmailAddress;
                    us.FaxNumber = user.BillingAddress.FaxNumber;
                    us.FirstName = user.BillingAddress.FirstName;
                    us.MobileNumber = user.BillingAddress.MobileNumber;
                    us.Phone = user.BillingAddress.Phone;
                    us.Surname = user.BillingAddress.Surname;
                    us.Title = user.BillingAddress.Title;
                }

                RegistrationForm form = (RegistrationForm)LoadControl(ControlPath + "RegistrationForm.ascx");
                form.ModuleConfiguration = this.ModuleConfiguration;
                form.ParentControl = this;
                form.ID = string.Format("RegistrationForm{0}", numberOfGuests);
                form.LoadControl(SelectedEvent, us, SelectedEvent.EventStartDate, SelectedEvent.EventEndDate, false, numberOfGuests);
                pnlRegistration.Controls.Add(form);
                numberOfGuests = numberOfGuests + 1;
            }
        }

        /// <summary>
        /// Returns the panel's RegistrationForm controls in the order they were added, which the
        /// "additional" step relies on when it skips forms already saved.
        /// </summary>
        IList<RegistrationForm> RegistrationForm
        {
            get
            {
                IList<RegistrationForm> retVal = new List<RegistrationForm>();
                foreach (Control selControl in pnlRegistration.Controls)
                {
                    if (selControl is RegistrationForm)
                    {
                        retVal.Add((RegistrationForm)selControl);
                    }
                }
                return retVal;
            }
        }

        protected void lnkConfirmBooking_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // First step. Only the first form is validated, and a failure shows its message
                // and saves nothing.
                case "register":
                    Event selectedEvent = SelectedEvent;
                    DateTime startDate = selectedEvent.EventStartDate;
                    DateTime endDate = selectedEvent.EventEndDate;

                    lblResult.Text = "";
                    string validationMessage = "";
                    if (!RegistrationForm.First().IsValid(false, selectedEvent, startDate, out validationMessage))
                    {
                        lblResult.Text = validationMessage;
                        break;
                    }
                    // The booking belongs to the attached user if there is one, otherwise to the
                    // anonymous planner user from the settings.
                    int bookingCreatorId = -1;
                    if (SelectedUserId > 0)
                        bookingCreatorId = SelectedUserId;
                    else
                        bookingCreatorId = EventPlannerSettings.GetEventPlannerAnonUser(true).UserID;
                    EventBooking ev = RegistrationForm.First().GetEventBooking(bookingCreatorId, selectedEvent, startDate, endDate, false);
                    // Bookings made here are recorded with zero total cost and zero tax.
                    ev.TotalCost = ev.Tax = 0M;
                    int bookingId = ev.Save();
                    ev.BookingId = bookingId;
                    // Guest forms are still needed when every attendee must complete a form and
                    // the booking is not for exactly one place, or when the completer is not an
                    // attendee. For example, one place with the completer attending finishes here.
                    bool complete = false;
                    if (EventPlannerSettings.CompleteRegistrationFormForAllAttendees && ev.NumberOfPlaces != 1)
                        complete = true;
                    else if (EventPlannerSettings.DoNotIncludeFormCompleterAsAttendee)
                        complete = true;
                    // Nothing more to collect. The booking is marked paid, read back from storage,
                    // and a confirmation email is sent before redirecting to the booking's details
                    // page.
                    if (!complete)
                    {
                        ev.PaymentStatusId = (int)PaymentStatus.Paid;
                        ev.Save();
                        EventBooking Inserted = EventBooking.GetUserBooking(bookingId);
                        Inserted.EmailConfirmation(true);
                        NavigationWrapper Wrapper = new NavigationWrapper
                        {
                            TabId = TabId,
                            PageId = "ViewBookingDetails",
                            EventId = Null.NullInteger,
                            Mid = ModuleId,
                            BookingId = bookingId,
                            EventStartDate = Null.NullDate,
                            EventEndDate = Null.NullDate
                        };
                        Response.Redirect(Wrapper.GetNavigationUrl("Edit"));
                        return;
                    }
                    // Keeping the booking id in ViewState makes Page_Load keep rebuilding the
                    // guest forms, and the next click runs the "additional" step.
                    ViewState["bookingId"] = ev.BookingId.ToString();
                    lnkConfirmBooking.CommandName = "additional";
                    LoadGuests(ev);
                    break;
                // Second step. It saves one guest per guest form, then marks the booking paid,
                // emails a confirmation and redirects.
                case "additional":
                    EventBooking booking = EventBooking.GetUserBooking(int.Parse(ViewState["bookingId"].ToString()));
                    // Counts guests already saved for this booking. If there are some and the
                    // booking is already paid, the page is reloaded instead. Otherwise that many
                    // forms are skipped, so 2 saved guests and 3 forms means only the third form
                    // is saved.
                    int previousCheck = BookingGuest.All().Where(x => x.bookingId == booking.BookingId).Count();
                    if (previousCheck > 0 && booking.PaymentStatusId == (int)PaymentStatus.Paid)
                    {
                        Response.Redirect(System.Web.HttpContext.Current.Request.Url.AbsoluteUri, true);
                    }

                    foreach (RegistrationForm registrationForm in RegistrationForm.Skip(previousCheck))
                    {
                        UserAddress us = registrationForm.GetUserAddress();

                        // Each guest's address is saved first and its id stored on the guest along
                        // with the serialized sign-up answers. On an exception the message is
                        // shown and the step stops, so the booking is not marked paid and the
                        // guests already saved stay saved.
                        try
                        {
                            BookingGuest guest = new BookingGuest
                            {
                                addressId = us.Save(),
                                bookingId = booking.BookingId,
                                SignUpQuestions = BLL.EventController.SerializeObject(registrationForm.ParseUserAnswers(SelectedEvent))
                            };
                            guest.Save();
                        }
                        catch (Exception ex)
                        {
                            lblResult.Text = ex.Message;
                            return;
                        }
                    }

                    booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    booking.Save();
                    // Read back from storage before the confirmation email is sent, as in the
                    // first step.
                    booking = EventBooking.GetUserBooking(booking.BookingId);
                    booking.EmailConfirmation(true);
                    NavigationWrapper w = new NavigationWrapper
                    {
                        TabId = this.TabId,
                        PageId = "ViewBookingDetails",
                        EventId = Null.NullInteger,
                        Mid = this.ModuleId,
                        BookingId = booking.BookingId,
                        EventStartDate = Null.NullDate,
                        EventEndDate = Null.NullDate,
                    };
                    Response.Redirect(w.GetNavigationUrl("Edit"));
                    break;
            }
        }
    }
}
