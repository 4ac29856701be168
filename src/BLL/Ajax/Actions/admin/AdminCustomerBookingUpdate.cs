/*
 * Saves edits to a booking, or to one of its guests, and answers with a JSON result of true or
 * false. Under the manage-bookings role it deserializes the answers parameter as pairs of option
 * id and answer. It narrows the event's questions as AdminCustomerBookingGet does, then stores the
 * parsed answers. The chosen address is overwritten from request fields and tax is recalculated if
 * the subtotal changed. Finally the booking is saved and a log entry records who edited it.
 */
using System;
using System.Collections.Generic;
using EventPlannerModule.BLL.RecurringEvents;
using EventPlannerModule.BLL.Tax;
using Newtonsoft.Json;
using System.Linq;
using System.Web;
using EventPlannerModule.Data;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminCustomerBookingUpdate : AjaxAction
	{
		#region Public Methods

		public override string CreateOutput(HttpContext context)
		{
            if (HasCurrentUserGotManageBookingsRole(int.Parse(context.Request["portalId"])))
            {
                // Any exception inside the try is logged and turns the result into false, so an
                // authorized call always gets a JSON reply.
                bool returnValue = true;

                try
                {
                    var bookingId = int.Parse(context.Request["bookingId"]);
                    var bookingObject = EventBooking.GetUserBooking(bookingId);

                    var answersList = JsonConvert.DeserializeObject<List<SignUpQuestionDto>>(context.Request["answers"]);
                    // Subtotal is parsed with the current culture, so 12,50 reads as 12.5 under a
                    // decimal-comma culture. A value that cannot be parsed throws and yields
                    // false.
                    var newSubTotal = decimal.Parse(context.Request["Subtotal"], CurrentCultureInfo);

                    // Get the relevant answers.
                    var questions = bookingObject.Event.SignUpQuestions(true, true);

                    UserAddress address = null;
                    var guestId = int.Parse(context.Request["guestId"]);
                    if (guestId > 0)
                    {
                        var existingGuest = bookingObject.BookingGuests.Single(x => x.GuestId == guestId);
                        // Get all valid attendee questions.
                        questions = questions.Where(x => x.AskQuestionToId == 0 || x.AskQuestionToId == 2).ToList();
                        // A guest's answers are saved at once on the guest record. Booking-level
                        // answers are only set on the booking object and are persisted by the
                        // booking save below.
                        existingGuest.SignUpQuestions = EventController.SerializeObject(ParseSignUpQuestions(questions, answersList));
                        existingGuest.Save();
                        address = existingGuest.Address;
                    }
                    else {
                        // Get all valid booking-specific valid questions.
                        questions = questions.Where(x => x.AskQuestionToId == 0 || x.AskQuestionToId == 1).ToList();
                        bookingObject.UserSignUpAnswers = EventController.SerializeObject(ParseSignUpQuestions(questions, answersList));
                        address = bookingObject.BillingAddress;

                    }
                    // Fields read with ToString must be present, or the update ends with false.
                    // Title, Email, fax and mobile may be absent and are then set to null.
                    address.Title = context.Request["title"];
                    address.Address1 = context.Request["address1"].ToString();
                    address.Address2 = context.Request["address2"].ToString();
                    address.City = context.Request["city"].ToString();
                    address.CompanyName = context.Request["companyName"].ToString();
                    address.Country = context.Request["country"].ToString();
                    address.FirstName = context.Request["firstName"].ToString();
                    address.Surname = context.Request["surname"].ToString();
                    address.Phone = context.Request["phone"].ToString();
                    address.PostCode = context.Request["zipCode"].ToString();
                    address.Region = context.Request["state"].ToString();
                    address.EmailAddress = context.Request["Email"];

                    address.FaxNumber = context.Request["fax"];
                    address.MobileNumber = context.Request["mobile"];
                    address.Save();

                    // Tax is recalculated only when the posted subtotal differs from the stored
                    // total. It uses the new total, the module settings and the booking's module
                    // id.
                    if (newSubTotal != bookingObject.TotalCost) {
                        bookingObject.TotalCost = newSubTotal;
                        bookingObject.Tax = TaxVatController.CalculateBookingVatOrTax(bookingObject, EventPlannerSettings, bookingObject.ModuleId);
                    }

                    bookingObject.Save();
                    returnValue = true;

                    // Log this change.
                    EventBooking.StoreCheckoutLoggingMessage(bookingObject.BookingId, string.Format("Booking updated by: {0} on {1}",CurrentUser(int.Parse(context.Request["portalId"])).Username, DateTime.Now));
                }
                catch (Exception ex)
                {
                    DotNetNuke.Services.Exceptions.Exceptions.LogException(ex);
                    returnValue = false;
                }

                IsJson = true;
                // Doubled braces are literal braces in string.Format, and ToLower gives JSON's
                // lowercase booleans, for example {"result":false}.
                return string.Format("{{\"result\":{0}}}", returnValue.ToString().ToLower());
            }

            return base.CreateOutput(context);
		}

        /// <summary>
        /// Builds the answers to store from the allowed questions and the posted pairs, matching by
        /// option id. Each posted non-empty answer becomes an entry carrying the option's own price
        /// adjustment, and questions left without entries are dropped. For example, options 5 and 6
        /// with posted {5,"Yes"} and {6,""} keep only option 5. Posted ids matching no option are
        /// ignored. Two posted items with the same id make SingleOrDefault throw.
        /// </summary>
        protected List<SignUpQuestionInfo> ParseSignUpQuestions(IList<EventSignUpQuestion> fullList, List<SignUpQuestionDto> updated)
        {
            var signUpQuestionInfo = new List<SignUpQuestionInfo>();

            foreach (var option in fullList)
            {
                var signUpQuestion = new SignUpQuestionInfo
                {
                    EventSignUpQuestionId = option.SignUpQuestionId,
                    QuestionName = option.QuestionName
                };

                var answerList = new List<EventSignUpQuestionOptionInfo>();
                foreach (var ans in option.QuestionOptions)
                {
                    if (updated.SingleOrDefault(x => x.Id == ans.SignUpQuestionOptionId) != null)
                    {
                        if (!string.IsNullOrEmpty(updated.Single(x => x.Id == ans.SignUpQuestionOptionId).Answer))
                        {
                            answerList.Add(new EventSignUpQuestionOptionInfo
                            {
                                EventSignUpQuestionOptionId = ans.SignUpQuestionOptionId,
                                PriceAdjustment = ans.PriceAdjustment,
                                UserSelectedValue = updated.Single(x => x.Id == ans.SignUpQuestionOptionId).Answer
                            });
                        }
                    }
                }
                signUpQuestion.Answers = answerList;
                if (answerList.Count() == 0)
                    continue;
                signUpQuestionInfo.Add(signUpQuestion);
            }

            return signUpQuestionInfo;
        }

		#endregion
	}

    public class SignUpQuestionDto
    {
        public int Id { get; set; }
        public string Answer { get; set; }
    }
}
