using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.SendEmails;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;

namespace EventPlannerModule.Model.SignUpToEvent
{
    /// <summary>
    /// A booking of places at one occurrence of an event. TotalCost is the subtotal (places and the price
    /// adjustments of the answers), DiscountAmount the coupon and early-bird discount, Tax the tax or VAT owed.
    /// The booker's answers are kept serialised in UserSignUpAnswers, each further attendee is a BookingGuest.
    /// </summary>
    public class EventBooking
    {
        private Event eventObject;
        private UserAddress billingAddress;
        private IList<BookingGuest> bookingGuests;

        public int BookingId { get; set; }
        public int EventId { get; set; }
        public int ModuleId { get; set; }
        public int TabModuleId { get; set; }
        public int UserId { get; set; }
        public DateTime EventStartDate { get; set; }
        public DateTime EventEndDate { get; set; }
        public string AdditionalInformation { get; set; } = string.Empty;
        public int BillingAddressId { get; set; }
        public int NumberOfPlaces { get; set; }
        public int NumberOfChildPlaces { get; set; }
        public DateTime DateBookingMade { get; set; }
        public int PaymentStatusId { get; set; }
        public string UserSignUpAnswers { get; set; } = string.Empty;
        public decimal TotalCost { get; set; }
        public decimal DiscountAmount { get; set; }
        public string CouponCode { get; set; } = string.Empty;
        public decimal Tax { get; set; }
        public bool SentRemindEmail { get; set; }
        public bool SentOverDuePaymentRemindEmail { get; set; }
        public string NumberOfAttendeesString { get; set; } = string.Empty;
        public bool IsWaitList { get; set; }
        public decimal BookingSurcharge { get; set; }
        public string HeartLandTransactionInfo { get; set; } = string.Empty;

        public PaymentStatus PaymentStatusName
        {
            get { return (PaymentStatus)PaymentStatusId; }
        }

        /// <summary>
        /// A deleted booking keeps its row with the status Deleted
        /// </summary>
        public bool IsDeleted
        {
            get { return PaymentStatusName == PaymentStatus.Deleted; }
            set
            {
                if (value)
                    PaymentStatusId = (int)PaymentStatus.Deleted;
            }
        }

        /// <summary>
        /// Whether the booker attended, kept on their address (saved with the booking)
        /// </summary>
        public bool IsAttend
        {
            get { return BillingAddress.AttendedEvent; }
            set { BillingAddress.AttendedEvent = value; }
        }

        public Event Event
        {
            get
            {
                if (eventObject == null)
                    eventObject = EventController.GetEventByEventId(EventId, true);
                return eventObject;
            }
            set { eventObject = value; }
        }

        public UserAddress BillingAddress
        {
            get
            {
                if (billingAddress == null)
                    billingAddress = SqlDataProvider.GetUserAddress(BillingAddressId);
                return billingAddress;
            }
        }

        /// <summary>
        /// The attendees registered by the booker on forms of their own
        /// </summary>
        public IList<BookingGuest> BookingGuests
        {
            get
            {
                if (bookingGuests == null)
                {
                    var bookingId = BookingId;
                    bookingGuests = bookingId > 0 ? BookingGuest.All().Where(x => x.bookingId == bookingId).ToList() : new List<BookingGuest>();
                }
                return bookingGuests;
            }
        }

        public bool HasAdditionalBookingGuests
        {
            get { return BookingGuests.Count > 0; }
        }

        /// <summary>
        /// The booker's answers to the sign-up questions
        /// </summary>
        public IList<SignUpQuestionInfo> SignUpAnswers
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(UserSignUpAnswers))
                        return EventController.DeserializeObject<List<SignUpQuestionInfo>>(UserSignUpAnswers);
                }
                catch { }
                return new List<SignUpQuestionInfo>();
            }
        }

        public string AnswersToHtml
        {
            get { return string.Join("<br />", SignUpAnswers.Select(x => x.HTMLFormattedAnswers())); }
        }

        public string AnswersPlainText
        {
            get { return string.Join(". ", SignUpAnswers.Select(x => x.PlainTextFormattedAnswers())); }
        }

        /// <summary>
        /// What the answers of the booker and of the attendees add to the cost of the places
        /// </summary>
        public decimal AgrregatedCosts
        {
            get
            {
                return SignUpAnswers.Sum(x => x.AggregatedPriceIncrease())
                    + BookingGuests.SelectMany(x => x.SignUpAnswersList).Sum(x => x.AggregatedPriceIncrease());
            }
        }

        /// <summary>
        /// The amount to pay: the subtotal plus tax, less the discount
        /// </summary>
        public decimal GrandTotal
        {
            get { return TotalCost + Tax - DiscountAmount; }
        }

        public bool UsingCouponCode
        {
            get { return !string.IsNullOrEmpty(CouponCode); }
        }

        public string CustomerNameFull
        {
            get { return string.Join(" ", new[] { BillingAddress.Title, BillingAddress.FirstName, BillingAddress.Surname }.Where(x => !string.IsNullOrWhiteSpace(x))); }
        }

        public string CustomerNameWithoutTitle
        {
            get { return string.Format("{0} {1}", BillingAddress.FirstName, BillingAddress.Surname); }
        }

        /// <summary>
        /// The places booked as HTML: per price tier when the booking holds that breakdown
        /// </summary>
        public string AttendeesStringFormatted
        {
            get { return string.IsNullOrEmpty(NumberOfAttendeesString) ? (NumberOfPlaces + NumberOfChildPlaces).ToString() : NumberOfAttendeesString; }
        }

        /// <summary>
        /// Saves the booking, new or changed, and the billing address when it was read; returns the booking's id
        /// </summary>
        public int Save()
        {
            if (billingAddress != null)
                billingAddress.Save();
            if (BookingId > 0)
            {
                SqlDataProvider.UpdateEventBooking(this);
                return BookingId;
            }
            return BookingId = SqlDataProvider.InsertEventBooking(this);
        }

        public static int Save(EventBooking booking)
        {
            return booking.Save();
        }

        /// <summary>
        /// The surcharge for paying online: the given percentage of the subtotal, rounded to cents
        /// </summary>
        public decimal OnlineBookingSurcharge(decimal percentage)
        {
            return Math.Round(TotalCost * percentage / 100M, 2);
        }

        /// <summary>
        /// Who is mailed about the booking: the booker and, unless onlyBooker, every attendee, each address once
        /// </summary>
        public IList<BookingContact> CustomerEmailAddress(bool onlyBooker)
        {
            var addresses = new List<UserAddress> { BillingAddress };
            if (!onlyBooker)
                addresses.AddRange(BookingGuests.Select(x => x.Address));
            return addresses.Where(x => !string.IsNullOrWhiteSpace(x.EmailAddress))
                .GroupBy(x => x.EmailAddress.Trim().ToLowerInvariant())
                .Select(x => new BookingContact { FirstName = x.First().FirstName, LastName = x.First().Surname, Email = x.First().EmailAddress.Trim() })
                .ToList();
        }

        /// <summary>
        /// Mails the confirmation of a paid booking, through the custom confirmation class when one is set up
        /// </summary>
        public bool EmailConfirmation(bool emailAdmin)
        {
            IBookingConfirmation confirmation = new BookingConfirmation();
            var custom = CustomSettings.CustomControlExists(SettingName.CustomBookingConfirmationInterface);
            if (!string.IsNullOrEmpty(custom))
            {
                var typeInfo = custom.Split(',');
                confirmation = (IBookingConfirmation)Activator.CreateInstance(typeInfo[1], typeInfo[0]).Unwrap();
            }
            return confirmation.SendEmailPaymentRecieved(this, EventController.GetEventSettingsByTabModuleId(TabModuleId), emailAdmin);
        }

        public bool AwaitingPaymentEmailConfirmation(bool emailAdmin)
        {
            return new BookingConfirmation().SendEmailAwaitingPayment(this, EventController.GetEventSettingsByTabModuleId(TabModuleId), emailAdmin);
        }

        public bool SendChangeStatusEmail(string additionalComments)
        {
            return new BookingStatusChanged().SendEmail(this, EventController.GetEventSettingsByTabModuleId(TabModuleId), additionalComments);
        }

        /// <summary>
        /// Sends the booked occurrence to the browser as an iCalendar file
        /// </summary>
        public void CreateIcalFile()
        {
            var response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = "text/calendar";
            response.AddHeader("Content-Disposition", string.Format("attachment;filename={0}_{1}.ics", EventSettings.IcalFileName, BookingId));
            response.BinaryWrite(Encoding.UTF8.GetBytes(CreateIcalFileString()));
            response.End();
        }

        /// <summary>
        /// The booked occurrence as an iCalendar (RFC 5545) calendar of one event, in the event's local time
        /// </summary>
        public string CreateIcalFileString()
        {
            var ev = Event;
            var ical = new StringBuilder();
            ical.Append(IcalLine("BEGIN:VCALENDAR")).Append(IcalLine("VERSION:2.0")).Append(IcalLine("PRODID:-//EventPlannerModule//EN"));
            ical.Append(IcalLine("BEGIN:VEVENT"));
            ical.Append(IcalLine(string.Format(CultureInfo.InvariantCulture, "UID:{0}-{1:yyyyMMddTHHmmss}-{2}@eventplannermodule", EventId, EventStartDate, BookingId)));
            ical.Append(IcalLine(string.Format(CultureInfo.InvariantCulture, "DTSTAMP:{0:yyyyMMddTHHmmss}Z", DateTime.UtcNow)));
            if (ev.AllDayEvent)
            {
                ical.Append(IcalLine(string.Format(CultureInfo.InvariantCulture, "DTSTART;VALUE=DATE:{0:yyyyMMdd}", EventStartDate)));
                ical.Append(IcalLine(string.Format(CultureInfo.InvariantCulture, "DTEND;VALUE=DATE:{0:yyyyMMdd}", EventEndDate.Date.AddDays(1))));
            }
            else
            {
                ical.Append(IcalLine(string.Format(CultureInfo.InvariantCulture, "DTSTART:{0:yyyyMMddTHHmmss}", EventStartDate)));
                ical.Append(IcalLine(string.Format(CultureInfo.InvariantCulture, "DTEND:{0:yyyyMMddTHHmmss}", EventEndDate)));
            }
            ical.Append(IcalLine("SUMMARY:" + IcalText(ev.EventName)));
            var summary = HttpUtility.HtmlDecode((ev.EventSummary ?? string.Empty).RemoveHtmlMarkup()).Trim();
            if (summary.Length > 0)
                ical.Append(IcalLine("DESCRIPTION:" + IcalText(summary)));
            var locations = ev.GetEventLocations(EventStartDate, EventEndDate).Where(x => !x.IsArchived).Select(x => x.LocationPathName).ToList();
            if (locations.Count > 0)
                ical.Append(IcalLine("LOCATION:" + IcalText(string.Join(", ", locations))));
            ical.Append(IcalLine("END:VEVENT")).Append(IcalLine("END:VCALENDAR"));
            return ical.ToString();
        }

        private static string IcalText(string text)
        {
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
        }

        /// <summary>
        /// A content line ended by CRLF, folded so that no line is longer than 75 octets in UTF-8
        /// </summary>
        private static string IcalLine(string line)
        {
            var folded = new StringBuilder();
            var octets = 0;
            foreach (var c in line)
            {
                var size = char.IsLowSurrogate(c) ? 0 : char.IsHighSurrogate(c) ? 4 : c < 0x80 ? 1 : c < 0x800 ? 2 : 3;
                if (size > 0 && octets + size > 75)
                {
                    folded.Append("\r\n ");
                    octets = 1;
                }
                folded.Append(c);
                octets += size;
            }
            return folded.Append("\r\n").ToString();
        }

        public static EventBooking GetUserBooking(int bookingId)
        {
            return SqlDataProvider.GetUserBooking(bookingId);
        }

        public static IList<EventBooking> GetAllBookingsForModule(int moduleId)
        {
            return SqlDataProvider.GetAllBookingsForModule(moduleId).Where(x => !x.IsDeleted).ToList();
        }

        public static IList<EventBooking> GetAllWaitListedBookingsForModule(int moduleId)
        {
            return SqlDataProvider.GetAllWaitListedBookingsForModule(moduleId).Where(x => x.IsWaitList && !x.IsDeleted).ToList();
        }

        public static IList<EventBooking> GetAllUserBookings(int userId, int moduleId)
        {
            return SqlDataProvider.GetAllUserBookings(userId, moduleId).Where(x => !x.IsDeleted).ToList();
        }

        public static IList<EventBooking> GetAllBookingsForEventIncCancelled(int eventId)
        {
            return SqlDataProvider.GetAllBookingsForEventIncCancelled(eventId).Where(x => !x.IsDeleted).ToList();
        }

        /// <summary>
        /// The bookings that hold places at the occurrence starting at eventStartDate: paid, confirmed or
        /// registered unpaid by an admin, and not on the wait list
        /// </summary>
        public static IList<EventBooking> GetAllBookingsForEvent(int eventId, DateTime eventStartDate)
        {
            return SqlDataProvider.GetAllBookingsForEvent(eventId)
                .Where(x => x.EventStartDate == eventStartDate && !x.IsWaitList
                    && (x.PaymentStatusName == PaymentStatus.Paid || x.PaymentStatusName == PaymentStatus.Confirmed || x.PaymentStatusName == PaymentStatus.Unpaid))
                .ToList();
        }

        /// <summary>
        /// Whether a booking of the event, on any date, has the email address as its booker's
        /// </summary>
        public static bool HasEmailAddressRegisteredForEvent(int eventId, string emailAddress)
        {
            var sp = new SiteSqlServerDB().usp_HasEmailRegisteredForEvent();
            sp.Command.AddParameter("@eventId", eventId, DbType.Int32);
            sp.Command.AddParameter("@emailAddress", emailAddress.Trim(), DbType.String);
            using (var reader = sp.ExecuteReader())
                return reader.Read() && Convert.ToInt32(reader[0]) > 0;
        }

        /// <summary>
        /// The occurrences with bookings in the period, for picking an event's attendees
        /// </summary>
        public static IList<EventBookingDto> GetAllEventBookingsGroupedByDate(int moduleId, DateTime startDate, DateTime endDate)
        {
            return SqlDataProvider.GetAllBookingsGroupedByDate(moduleId, startDate, endDate);
        }

        public static IList<EventBookingGraphData> GetEventBookingCountsGraphData(int moduleId, DateTime startDate, DateTime endDate)
        {
            return SqlDataProvider.GetEventBookingCountsGraphData(moduleId, startDate, endDate);
        }

        public static IList<EventBookingGraphData> GetEventBookingAmountGraphData(int moduleId, DateTime startDate, DateTime endDate)
        {
            return SqlDataProvider.GetEventBookingGraphData(moduleId, startDate, endDate);
        }

        public static string GetAttribute(int bookingId, string name)
        {
            return SqlDataProvider.GetBookingAttribute(bookingId, name);
        }

        public static void SetAttribute(int bookingId, string name, string value)
        {
            SqlDataProvider.SetBookingAttribute(bookingId, name, value);
        }

        public static void StoreCheckoutLoggingMessage(int bookingId, string message)
        {
            SqlDataProvider.InsertCheckoutLoggingMessage(bookingId, message);
        }

        /// <summary>
        /// The status for display, words spaced; AwaitingPayment and Confirmed also stand for their offline aliases
        /// </summary>
        public static string PaymentStatusCorrected(PaymentStatus status)
        {
            var name = status == PaymentStatus.AwaitingPayment ? "AwaitingPayment" : status == PaymentStatus.Confirmed ? "Confirmed" : status.ToString();
            return Regex.Replace(name, "(\\B[A-Z])", " $1");
        }
    }

    /// <summary>
    /// A person mailed about a booking
    /// </summary>
    public class BookingContact
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// An event occurrence that has bookings
    /// </summary>
    public class EventBookingDto
    {
        private Event eventObject;

        public int EventId { get; set; }
        public DateTime EventStartDate { get; set; }

        private Event Event
        {
            get
            {
                if (eventObject == null)
                    eventObject = EventController.GetEventByEventId(EventId, true);
                return eventObject;
            }
        }

        public string EventNameAndStartDateFormatted
        {
            get { return string.Format("{0} - {1}", Event.EventName, Event.FormatDate(EventStartDate)); }
        }

        public string EventNameAndStartDateFormattedWithId
        {
            get { return string.Format("{0} - {1} - {2}", Event.EventName, Event.FormatDate(EventStartDate), EventId); }
        }
    }
}
