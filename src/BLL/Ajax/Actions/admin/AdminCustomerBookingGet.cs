/*
 * Returns, as JSON, the editable details of a booking or of one guest on it, for users with the
 * manage-bookings role. A guestId above zero selects that guest's address and answers, with
 * questions whose AskQuestionToId is 0 or 2. Otherwise the booking's billing address and answers
 * are used, with questions where it is 0 or 1. Questions with no stored answer are added as blank
 * placeholders, so the editor lists every applicable question. The address, formatted dates,
 * rounded subtotal and answers are packed into a BookingDto and serialized.
 */
using System;
using System.Collections.Generic;
using EventPlannerModule.Data;
using System.Linq;
using System.Web;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminCustomerBookingGet : AjaxAction
	{
		#region Public Methods

		public override string CreateOutput(HttpContext context)
		{
            if (HasCurrentUserGotManageBookingsRole(int.Parse(context.Request["portalId"])))
            {
                IList<SignUpQuestionInfo> signUpQuestionInfo = new List<SignUpQuestionInfo>();
                UserAddress address = null;
                var bookingId = int.Parse(context.Request["bookingId"]);
                // bookingId must name an existing booking, since its Event is read straight away
                // for questions and date formatting.
                var bookingObject = EventBooking.GetUserBooking(bookingId);
                var questions = bookingObject.Event.SignUpQuestions(true, true);

                var guestId = int.Parse(context.Request["guestId"]);
                // guestId must be present. A value above zero must belong to this booking, because
                // Single throws when no guest matches.
                if (guestId > 0)
                {
                    // Get all valid attendee questions.
                    questions = questions.Where(x => x.AskQuestionToId == 0 || x.AskQuestionToId == 2).ToList();

                    // Get existing answers for this guest.
                    var existingGuest = bookingObject.BookingGuests.Single(x => x.GuestId == guestId);
                    address = existingGuest.Address;
                    signUpQuestionInfo = existingGuest.SignUpAnswersList;
                }
                else
                {
                    // Get all valid booking-specific valid questions.
                    questions = questions.Where(x => x.AskQuestionToId == 0 || x.AskQuestionToId == 1).ToList();
                    signUpQuestionInfo = bookingObject.SignUpAnswers;
                    address = bookingObject.BillingAddress;
                }

                // Answers are matched to questions by QuestionName. A question with no answer gets
                // a placeholder with id -1 and an empty selected value for at most its first
                // option, with no price adjustment.
                foreach (var question in questions)
                {
                    if (signUpQuestionInfo.Where(x => x.QuestionName == question.QuestionName).Count() == 0) {
                        var newOptions = new List<EventSignUpQuestionOptionInfo>();
                        foreach (var option in question.QuestionOptions.Take(1))
                        {
                            newOptions.Add(new EventSignUpQuestionOptionInfo
                            {
                                UserSelectedValue = "",
                                EventSignUpQuestionOptionId = option.SignUpQuestionOptionId,
                                PriceAdjustment = 0M
                            });
                        }

                        signUpQuestionInfo.Add(new SignUpQuestionInfo
                        {
                            EventSignUpQuestionId = -1,
                            QuestionName = question.QuestionName, 
                            Answers = newOptions
                        });
                    }
                }

                // On the authorized path the serialized BookingDto is returned directly, without
                // passing through the base output.
                IsJson = true;
                // Subtotal uses Math.Round to two places and the current culture. Midpoints round
                // to even, so 12.345 becomes 12.34, written as 12,34 under a decimal-comma
                // culture.
                var  output = SerializeToJSON( new BookingDto
				{
				    FirstName = address.FirstName,
                    Surname = address.Surname,
                    Address1 = address.Address1,
                    Address2 = address.Address2,
                    City = address.City,
                    CompanyName = address.CompanyName,
                    Country = address.Country,
                    Email = address.EmailAddress,
                    EndDate = bookingObject.Event.FormatDate(bookingObject.EventEndDate, CurrentCultureInfo),
                    StartDate = bookingObject.Event.FormatDate(bookingObject.EventStartDate, CurrentCultureInfo),
                    Fax = address.FaxNumber,
                    MobileNumber = address.MobileNumber,
                    PhoneNumber = address.Phone,
                    Region = address.Region,
                    Subtotal = Math.Round(bookingObject.TotalCost, 2).ToString(CurrentCultureInfo),
                    Zipcode = address.PostCode,
                    Title = address.Title,
                    SignUpQuestions = signUpQuestionInfo.ToArray()
				});
                return output;
            }

			return base.CreateOutput(context);
		}
		#endregion
	}

    /// <summary>
    /// Flat shape sent to the booking editor. Every field is text, and the subtotal and dates are
    /// already formatted on the server.
    /// </summary>
    public class BookingDto
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string Zipcode { get; set; }
        public string Country { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string Fax { get; set; }
        public string CompanyName { get; set; }
        public string Email { get; set; }
        public string Subtotal { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>
        /// Holds both the stored answers and any placeholders added for unanswered questions.
        /// </summary>
        public SignUpQuestionInfo[] SignUpQuestions { get; set; }
    }
}
