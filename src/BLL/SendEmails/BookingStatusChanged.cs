/*
 * Emails a booking's status change to its customers and then to the event's admin addresses,
 * rendering one configured HTML template for each recipient. SendEmail loads the localized subject
 * and the template, fills a shared ExpandoObject with the booking, the comment and the current
 * recipient's name and position, and renders it once per address. TemplateController calls
 * ProcessToken back for each token, and ProcessToken reads its values from that same object. All
 * mail is sent from settings.AdminEmailAddress.
 */
namespace EventPlannerModule.BLL.SendEmails
{
    using System;
    using System.Dynamic;
    using System.Web;
    using DotNetNuke.Common;
    using DotNetNuke.Services.Localization;
    using DotNetNuke.Services.Mail;
    using EventPlannerModule.BLL.TemplateEngine;
    using EventPlannerModule.Extensions;
    using EventPlannerModule.Model;
    using EventPlannerModule.Model.SignUpToEvent;

    public class BookingStatusChanged
	{
		public BookingStatusChanged()
		{
		}

		#region Methods

		/// <summary>
		/// Returns true after every recipient has been handed to Mail.SendMail. Returns false when
		/// no template is found or when any step throws, in which case earlier recipients may
		/// already have been mailed.
		/// </summary>
		public bool SendEmail(EventBooking booking, EventSettings settings, string additionalComments)
		{
			try
			{

				var customerSubject = Localization.GetString("lblCustomerOrderStatusChangedSubject",
					Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"));
				// The subject resource is a format string whose {0} is filled with the event name.
				customerSubject = string.Format(customerSubject, booking.Event.EventName);
				var template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), settings.BookingStatusChangedEmailTemplate, true);

				if (template != null)
				{
					// One object is reused for every recipient; the per-recipient fields are
					// overwritten before each render.
					dynamic templateData = new ExpandoObject();
					templateData.EventDetail = booking;
					templateData.AdditionalComment = additionalComments;

					// Counts customers from 0, so the second customer's copy renders a
					// UserPositionId of 1.
					var i = 0;
					foreach (var customerEmailAddress in booking.CustomerEmailAddress(
						settings.OnlySendPaymentStatusChangedEmailToBooker))
					{
						templateData.UserPositionId = i;
						templateData.FirstName = customerEmailAddress.FirstName;
						templateData.LastName = customerEmailAddress.LastName;
						var content =
							TemplateController.ParseTemplate(template, null, ProcessToken, (ExpandoObject)templateData).RenderToHtmlString();
						Mail.SendMail(settings.AdminEmailAddress, customerEmailAddress.Email, "", customerSubject, content, "", "html", "", "", "", "");
						i++;
					}

					// Admin copies use position 0 and the booker's billing name, so their content
					// matches the first customer's copy.
					foreach (var adminEmailAddress in settings.AdminEmailAddresses(booking.Event))
					{
						templateData.UserPositionId = 0;
						templateData.FirstName = booking.BillingAddress.FirstName;
						templateData.LastName = booking.BillingAddress.Surname;
						var content =
							TemplateController.ParseTemplate(template, null, ProcessToken, (ExpandoObject)templateData).RenderToHtmlString();
						Mail.SendMail(settings.AdminEmailAddress, adminEmailAddress, "", customerSubject, content, "", "html", "", "", "", "");
					}
					return true;
				}
				return false;
			}
			catch
			{
				return false;
			}
		}

		private string ProcessToken(string tokenName, object data)
		{

			var booking = (data as dynamic).EventDetail as EventBooking;
			var additionalComment = (data as dynamic).AdditionalComment as string;

			int userPositionId = 0;
			if ((data as dynamic).UserPositionId != null)
			{
				userPositionId = (data as dynamic).UserPositionId;
			}

			// Upper-casing makes tokens case-insensitive; "startDate" and "EventStartTime" both
			// give the formatted start date.
			switch (tokenName.ToUpper())
			{
				case "USERPOSITIONID":
					return userPositionId.ToString();

				case "EVENTNAME":
					return booking.Event.EventName;

				case "EVENTDESCRIPTION":
					return booking.Event.EventDescription;

				case "EVENTSUMMARY":
					return booking.Event.EventSummary;

				case "EVENTSTARTTIME":
				case "STARTDATE":
					return booking.Event.FormatDate(booking.EventStartDate);

				case "EVENTENDTIME":
				case "ENDDATE":
					return booking.Event.FormatDate(booking.EventEndDate);

				case "FIRSTNAME":
					// Uses the booker's billing first name when no recipient name was set.
					return (data as dynamic).FirstName != null ? (data as dynamic).FirstName : booking.BillingAddress.FirstName;

				case "SURNAME":
				case "LASTNAME":
					return (data as dynamic).LastName != null ? (data as dynamic).LastName : booking.BillingAddress.Surname;

				case "BOOKINGID":
					return booking.BookingId.ToString();

				case "BOOKINGSTATUS":
					return EventBooking.PaymentStatusCorrected(booking.PaymentStatusName);

				case "ADDITIONALCOMMENTS":
					return string.IsNullOrEmpty(additionalComment) ? "--" : additionalComment;

			}

			// An unrecognised token is returned as its own name.
			return tokenName;
		}
		#endregion //Methods
	}
}
