/*
 * Builds and sends booking emails for two moments, awaiting payment and payment received, then
 * optionally sends an SMS. Each public send method fills one shared ExpandoObject with the booking
 * and settings, and rewrites its position and name fields before each recipient. It renders an
 * HTML template through CreateMessageBody, attaches an optional booking PDF and iCal file, and
 * sends through one portal SMTP client. Templates call back into ProcessToken (HTML-encoded) or
 * ProcessSmsToken (plain), which both use ResolveToken to turn each token name into text.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Mail;
using System.Text;
using DotNetNuke.Common;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.PdfCreator;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.BLL.SMS;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using System.IO;
using System.Web;

namespace EventPlannerModule.BLL.SendEmails
{
    /// <summary>
    /// Stateless apart from its methods: every send call builds its own template data, so one
    /// instance can serve several bookings.
    /// </summary>
    public class BookingConfirmation : IBookingConfirmation
    {
        public BookingConfirmation()
        {
        }

        /// <summary>
        /// Renders one email body: the template file is looked up by name in the module's Emails
        /// folder and its tokens are resolved through ProcessToken, so values are HTML-encoded.
        /// </summary>
        private string CreateMessageBody(ExpandoObject data, string templateName)
        {
            // MapPath goes through HttpContext.Current, so this only works while a web request is
            // being handled.
            var ti = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), templateName, true);
            // A template that cannot be found yields an empty body instead of an exception, so the
            // email is still sent.
            if (ti != null)
            {
                return (TemplateController.ParseTemplate(ti, null, ProcessToken, data).RenderToHtmlString());
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Email the booker and admin that their booking is awaiting payment
        /// </summary>
        public bool SendEmailAwaitingPayment(EventBooking booking, EventSettings settings, bool emailAdmin)
        {
            // Any exception from rendering, PDF creation, SMTP or SMS is logged and turned into a
            // false result. Messages sent before the failure have already gone out.
            try
            {
                // The localized subject takes the event name as its {0} argument. The same subject
                // is used for the customer and the admin emails.
                var subject = string.Format(Localization.GetString("lblCustomerBookingConfirmAwaitingPaymentSubject", SharedResourceFile), booking.Event.EventName);
                // This one object is reused for every message, so each loop pass must overwrite
                // UserPositionId, FirstName and LastName before rendering.
                dynamic data = new ExpandoObject();
                data.EventBooking = booking;
                data.EventSettings = settings;

                // One SMTP client sends every customer and admin message, and is disposed once
                // they are all sent.
                using (var SmtpServer = EventSettings.GetPortalSMTPServer())
                {
                    // Position counter: 0 is the first address returned (the booker), and 1, 2 and
                    // so on are the additional attendees.
                    var i = 0;
                    // The setting passed in decides whether only the booker or also the other
                    // attendees get an address here.
                    foreach (var customerDetails in booking.CustomerEmailAddress(settings.OnlySendConfirmationEmailToBooker))
                    {
                        // Exposed to templates as the USERPOSITIONID token, and read by
                        // ResolveToken.
                        data.UserPositionId = i;
                        data.FirstName = customerDetails.FirstName;
                        data.LastName = customerDetails.LastName;
                        var messageBody = "";
                        // The first recipient gets the main awaiting-payment template. Every later
                        // recipient gets the additional-attendee template.
                        if (i == 0)
                        {
                            messageBody = CreateMessageBody(data, settings.BookingAwaitingPaymentTemplate);
                        }
                        else
                        {
                            messageBody = CreateMessageBody(data, settings.BookingAwaitingPaymentAdditionalAttendeeEmailTemplate);
                        }
                        // Create the message
                        MailMessage mail = new MailMessage(settings.AdminEmailAddress, customerDetails.Email, subject, messageBody);
                        // Templates produce HTML, so the body must be flagged as HTML or clients
                        // would show the raw markup.
                        mail.IsBodyHtml = true;
                        // PDF rule: with the booker-only setting on, only position 0 gets the PDF.
                        // For example, i = 2 gets no PDF, while i = 0 does.
                        if (settings.IncludeBookingPdfInConfirmationEmail)
                        {
                            if (settings.IncludeBookingPdfToBookerOnly && i > 0)
                            {

                            }
                            else
                            {
                                // A new PDF is generated for each recipient that gets one, keyed
                                // by booking id and the event's portal.
                                var pdfBooking = new BookingToPdf(settings, booking.BookingId, booking.Event.ThePortalId);
                                // Create  the file attachment for this e-mail message
                                mail.Attachments.Add(new Attachment(pdfBooking.CreateOrderPDF(),
                                    string.Format("{0}_{1}.pdf", EventSettings.BookingPdfFileName, booking.BookingId),
                                    "application/pdf"));
                            }
                        }
                        // The iCal text is built from the booking and attached as UTF-8 bytes
                        // named with the configured file name and the booking id.
                        if (settings.IncludeIcalInConfirmationEmail)
                        {
                            //Create the ical attachent
                            byte[] byteArray = Encoding.UTF8.GetBytes(booking.CreateIcalFileString());
                            MemoryStream ms = new MemoryStream(byteArray);
                            mail.Attachments.Add(new Attachment(ms, string.Format("{0}_{1}.ics", EventSettings.IcalFileName, booking.BookingId), "text/calendar"));
                        }
                        // Send the message
                        SmtpServer.Send(mail);
                        // Disposing the message also releases its attachments and their streams.
                        mail.Dispose();
                        i++;
                    }
                    // The admin copy uses position 0 and the billing name, so FIRSTNAME and
                    // LASTNAME render as the booker's name.
                    if (emailAdmin == true)
                    {
                        //email admin
                        data.UserPositionId = 0;
                        data.FirstName = booking.BillingAddress.FirstName;
                        data.LastName = booking.BillingAddress.Surname;
                        // One message goes to each admin address for the event. Each uses the main
                        // template and the same subject as the customer mail.
                        foreach (var adminEmailAddress in settings.AdminEmailAddresses(booking.Event))
                        {
                            // Create the message
                            MailMessage mail = new MailMessage(settings.AdminEmailAddress, adminEmailAddress, subject, CreateMessageBody(data, settings.BookingAwaitingPaymentTemplate));
                            mail.IsBodyHtml = true;
                            // Unlike the customer loop, admins always get the PDF when PDFs are
                            // enabled, because the booker-only rule is not checked here.
                            if (settings.IncludeBookingPdfInConfirmationEmail)
                            {
                                var pdfBooking = new BookingToPdf(settings, booking.BookingId, booking.Event.ThePortalId);
                                // Create  the file attachment for this e-mail message
                                mail.Attachments.Add(new Attachment(pdfBooking.CreateOrderPDF(),
                                     string.Format("{0}_{1}.pdf", EventSettings.BookingPdfFileName, booking.BookingId),
                                    "application/pdf"));
                            }
                            if (settings.IncludeIcalInConfirmationEmail)
                            {
                                //Create the ical attachent
                                byte[] byteArray = Encoding.UTF8.GetBytes(booking.CreateIcalFileString());
                                MemoryStream ms = new MemoryStream(byteArray);
                                mail.Attachments.Add(new Attachment(ms, string.Format("{0}_{1}.ics", EventSettings.IcalFileName, booking.BookingId), "text/calendar"));
                            }

                            // Send the message
                            SmtpServer.Send(mail);
                            mail.Dispose();
                        }
                    }
                }


                // SMS is only tried when both SMS keys are set. An empty key skips it silently.
                if (!string.IsNullOrEmpty(settings.BurstSmsSecretKey) && !string.IsNullOrEmpty(settings.BurstSmsApiKey))
                {
                    // The SMS template is looked up in the same Emails folder as the email
                    // templates. If it is missing, no SMS is sent.
                    var smstemplate = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), settings.BookingAwaitingPaymentSmsTemplate, true);
                    if (smstemplate != null)
                    {
                        dynamic smsData = new ExpandoObject();
                        smsData.EventBooking = booking;
                        smsData.EventSettings = settings;
                        smsData.UserPositionId = 0;
                        // Null names make the FIRSTNAME and LASTNAME tokens fall back to the
                        // billing address.
                        smsData.FirstName = null;
                        smsData.LastName = null;
                        // Rendered through ProcessSmsToken, so values are not HTML-encoded for the
                        // text message.
                        SmsController.SendSms(booking, settings, TemplateController.ParseTemplate(smstemplate, null, ProcessSmsToken, (ExpandoObject)smsData).RenderToHtmlString());
                    }
                }
                // True means every step above finished without an exception, not that any
                // recipient or SMS existed.
                return true;

            }
            catch (Exception ex)
            {
                // The exception is logged through the platform's exception service and not
                // rethrown, so callers must check the return value.
                Exceptions.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// The shared .resx path used for every localized subject, label and heading in this class.
        /// </summary>
        private string SharedResourceFile => Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");

        /// <summary>
        /// Email the booker and admin that their booking has been confirmed paid in full
        /// </summary>
        public bool SendEmailPaymentRecieved(EventBooking booking, EventSettings settings, bool emailAdmin)
        {
            // Same flow as SendEmailAwaitingPayment, but with the confirmation templates, a
            // separate admin subject and the booking-placed SMS template.
            try
            {
                // Customer subject for a paid booking, formatted with the event name.
                var subject = string.Format(Localization.GetString("lblCustomerBookingConfirmSubject", SharedResourceFile), booking.Event.EventName);
                dynamic data = new ExpandoObject();
                data.EventBooking = booking;
                data.EventSettings = settings;

                // All confirmation messages in this call share this one client.
                using (var SmtpServer = EventSettings.GetPortalSMTPServer())
                {

                    var i = 0;
                    // Recipients come in the same order as in the awaiting-payment flow, so
                    // position 0 is again the booker.
                    foreach (var customerDetails in booking.CustomerEmailAddress(settings.OnlySendConfirmationEmailToBooker))
                    {
                        data.UserPositionId = i;
                        data.FirstName = customerDetails.FirstName;
                        data.LastName = customerDetails.LastName;
                        var messageBody = "";
                        // The booker gets the confirmation template, and additional attendees get
                        // their own confirmation template.
                        if (i == 0)
                        {
                            messageBody = CreateMessageBody(data, settings.BookingConfirmationEmailTemplate);
                        }
                        else
                        {
                            messageBody = CreateMessageBody(data, settings.BookingConfirmationAdditionalAttendeeEmailTemplate);
                        }
                        // Create the message
                        var mail = new MailMessage(settings.AdminEmailAddress, customerDetails.Email, subject, messageBody)
                        {
                            IsBodyHtml = true
                        };
                        if (settings.IncludeBookingPdfInConfirmationEmail)
                        {
                            // Empty branch: additional attendees skip the PDF when it is limited
                            // to the booker.
                            if (settings.IncludeBookingPdfToBookerOnly && i > 0)
                            {

                            }
                            else
                            {
                                var pdfBooking = new BookingToPdf(settings, booking.BookingId, booking.Event.ThePortalId);
                                // Create  the file attachment for this e-mail message
                                mail.Attachments.Add(new Attachment(pdfBooking.CreateOrderPDF(),
                                    string.Format("{0}_{1}.pdf", EventSettings.BookingPdfFileName, booking.BookingId),
                                    "application/pdf"));
                            }
                        }
                        if (settings.IncludeIcalInConfirmationEmail)
                        {
                            //Create the ical attachent
                            byte[] byteArray = Encoding.UTF8.GetBytes(booking.CreateIcalFileString());
                            MemoryStream ms = new MemoryStream(byteArray);
                            mail.Attachments.Add(new Attachment(ms, string.Format("{0}_{1}.ics", EventSettings.IcalFileName, booking.BookingId), "text/calendar"));
                        }
                        // Send the message
                        SmtpServer.Send(mail);
                        mail.Dispose();
                        i++;
                    }

                    // Admin notification: position and name fields are reset to the booker before
                    // rendering.
                    if (emailAdmin == true)
                    {
                        //email admin
                        data.UserPositionId = 0;
                        data.FirstName = booking.BillingAddress.FirstName;
                        data.LastName = booking.BillingAddress.Surname;
                        // The admin subject is replaced here, so admins get a new-booking subject
                        // instead of the customer one.
                        subject = string.Format(Localization.GetString("lblAdminNewBookingSubject", SharedResourceFile),
                            booking.Event.EventName);
                        foreach (var adminEmailAddress in settings.AdminEmailAddresses(booking.Event))
                        {
                            // Create the message
                            var mail = new MailMessage(settings.AdminEmailAddress, adminEmailAddress, subject,
                                CreateMessageBody(data, settings.BookingConfirmationEmailTemplate)) { IsBodyHtml = true };

                            // Again, the booker-only PDF rule does not apply to admin copies.
                            if (settings.IncludeBookingPdfInConfirmationEmail)
                            {

                                var pdfBooking = new BookingToPdf(settings, booking.BookingId, booking.Event.ThePortalId);
                                // Create  the file attachment for this e-mail message
                                mail.Attachments.Add(new Attachment(pdfBooking.CreateOrderPDF(),
                                    string.Format("{0}_{1}.pdf", EventSettings.BookingPdfFileName, booking.BookingId),
                                    "application/pdf"));
                            }
                            if (settings.IncludeIcalInConfirmationEmail)
                            {
                                //Create the ical attachent
                                byte[] byteArray = Encoding.UTF8.GetBytes(booking.CreateIcalFileString());
                                MemoryStream ms = new MemoryStream(byteArray);
                                mail.Attachments.Add(new Attachment(ms, string.Format("{0}_{1}.ics", EventSettings.IcalFileName, booking.BookingId), "text/calendar"));
                            }


                            // Send the message
                            SmtpServer.Send(mail);
                            mail.Dispose();
                        }
                    }
                }
                // Same SMS gate as the awaiting-payment flow: both keys must be non-empty.
                if (!string.IsNullOrEmpty(settings.BurstSmsSecretKey) && !string.IsNullOrEmpty(settings.BurstSmsApiKey))
                {
                    // Uses the booking-placed SMS template rather than the awaiting-payment one.
                    var smstemplate = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), settings.BookingPlacedSmsTemplate, true);
                    if (smstemplate != null)
                    {
                        dynamic smsData = new ExpandoObject();
                        smsData.EventBooking = booking;
                        smsData.EventSettings = settings;
                        smsData.UserPositionId = 0;
                        // Null names make the name tokens resolve from the billing address.
                        smsData.FirstName = null;
                        smsData.LastName = null;
                        SmsController.SendSms(booking, settings, TemplateController.ParseTemplate(smstemplate, null, ProcessSmsToken, (ExpandoObject)smsData).RenderToHtmlString());
                    }
                }
                // Reached only if emails and the optional SMS all finished without throwing.
                return true;
            }
            catch (Exception ex)
            {
                Exceptions.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Public token callback for HTML output: every value that goes through EncodeText is
        /// HTML-encoded.
        /// </summary>
        public string ProcessToken(string tokenName, dynamic data)
        {
            return ResolveToken(tokenName, data, true);
        }

        /// <summary>
        /// SMS token callback: same tokens, with no HTML encoding.
        /// </summary>
        private string ProcessSmsToken(string tokenName, dynamic data)
        {
            return ResolveToken(tokenName, data, false);
        }

        /// <summary>
        /// Only the values routed through here are encoded. Tokens that return HTML fragments or
        /// event text directly skip it.
        /// </summary>
        private static string EncodeText(string value, bool htmlEncode)
        {
            return htmlEncode ? HttpUtility.HtmlEncode(value) : value;
        }

        /// <summary>
        /// Maps one template token to text. Matching is case-insensitive because the name is
        /// upper-cased. The data must carry EventBooking, EventSettings, UserPositionId, FirstName
        /// and LastName, as both send methods set them.
        /// </summary>
        private string ResolveToken(string tokenName, dynamic data, bool htmlEncode)
        {
            // just convert data to Booking
            var booking = data.EventBooking as EventBooking;
            var eventSettings = data.EventSettings as EventSettings;
            var userPositionId = 0;
            // UserPositionId defaults to 0 when it is null, which matches the booker's position.
            if (data.UserPositionId != null)
            {
                userPositionId = data.UserPositionId;
                }
            // Upper-casing means "firstName", "FirstName" and "FIRSTNAME" all hit the same case.
            switch (tokenName.ToUpper())
            {
                // The label is only shown when a time zone abbreviation exists for the event
                // start, so templates don't print a label with nothing after it.
                case "TIMEZONELABEL":
                    if (!string.IsNullOrEmpty(DateTimeHelper.DateTimeZoneAbbreviation(booking.EventStartDate, booking.Event)))
                        return Localization.GetString("lblTimezone.Text", SharedResourceFile);
                    else
                        return "";
                case "TIMEZONE":
                    return DateTimeHelper.DateTimeZoneAbbreviation(booking.EventStartDate, booking.Event);
                case "USERPOSITIONID":
                    return userPositionId.ToString();
                // Lists active locations for the booked dates, sorted by path name and separated
                // by line breaks.
                case "EVENTLOCATIONS":
                    var theEventLocations = new List<EventLocation>();
                    // Archived locations are dropped before sorting.
                    theEventLocations = booking.Event.GetEventLocations(booking.EventStartDate, booking.EventEndDate).Where(l => l.IsArchived == false).OrderBy(l => l.LocationPathName).ToList();
                    if (theEventLocations.Count() == 0)
                        return "";
                    else
                    {
                        var html = new StringBuilder();
                        foreach (var l in theEventLocations)
                        {
                            html.AppendFormat("{0}<br/>", l.LocationPathName);
                        }
                        // The trailing "<br/>" (5 characters) is cut off. For example, locations A
                        // and B give "A<br/>B<br/>", which becomes "A<br/>B".
                        if (html.ToString().EndsWith("<br/>"))
                            return html.ToString().Remove(html.Length - 5, 5);
                        else
                            return html.ToString();
                    }
                // Returns an empty string when there are no extra guests. Otherwise it returns a
                // localized heading followed by one 200px floated block per guest, then a clearing
                // div.
                case "ADDITIONALATTENDEES":
                    {
                        var html = new StringBuilder();
                        if (booking.HasAdditionalBookingGuests == false)
                            return "";
                        else
                        {
                            // The heading text depends on whether the person who filled in the
                            // form counts as an attendee.
                            if (eventSettings.DoNotIncludeFormCompleterAsAttendee)
                                html.AppendFormat(Localization.GetString("lblEmailAttendeeInfo", SharedResourceFile));
                            else
                                html.AppendFormat(Localization.GetString("lblEmailAdditionalAttendeeInfo", SharedResourceFile));
                            foreach (var additionalGuest in booking.BookingGuests)
                            {
                                // Guest details are inserted as they are, without EncodeText.
                                html.AppendFormat("<div style='width:200px;float:left'>{0}</div>",additionalGuest.FormatDetails);
                            }
                            html.Append("<div style='clear:both'></div>");
                            return html.ToString();
                        }

                    }
                case "BOOKINGCONFIRMATIONMESSAGE":
                    return booking.Event.BookingConfirmationMessage;
                case "TITLE":
                    return EncodeText(booking.BillingAddress.Title, htmlEncode);
                // A name set for the current recipient wins. A null name, as in the SMS data,
                // falls back to the billing address first name.
                case "FIRSTNAME":
                    if (data.FirstName != null)
                        return EncodeText((string)data.FirstName, htmlEncode);
                    else
                        return EncodeText(booking.BillingAddress.FirstName, htmlEncode);
                // SURNAME and LASTNAME are aliases with the same fallback rule as FIRSTNAME.
                case "SURNAME":
                case "LASTNAME":
                    if (data.LastName != null)
                        return EncodeText((string)data.LastName, htmlEncode);
                    else
                        return EncodeText(booking.BillingAddress.Surname, htmlEncode);
                // Total places: child places plus adult places. For example, 2 adults and 1 child
                // give "3".
                case "NOPLACES":
                    return (booking.NumberOfChildPlaces + booking.NumberOfPlaces).ToString();
                case "NOADULTPLACES":
                    return booking.NumberOfPlaces.ToString();
                // The attendee text comes from the booking as it is, with no encoding.
                case "PRICETIERS":
                    return booking.NumberOfAttendeesString;
                case "NOCHILDPLACES":
                    return booking.NumberOfChildPlaces.ToString();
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
                case "SIGNUPQUESTIONS":
                    return booking.AnswersToHtml;
                // Money tokens use the currency format "C" with the culture in the event settings,
                // so the symbol and decimals follow that culture.
                case "SUBTOTAL":
                    return booking.TotalCost.ToString("C", eventSettings.LocalFormat);
                case "DISCOUNT":
                    return booking.DiscountAmount.ToString("C", eventSettings.LocalFormat);
                case "TAX":
                    return booking.Tax.ToString("C", eventSettings.LocalFormat);
                case "GRANDTOTAL":
                    return booking.GrandTotal.ToString("C", eventSettings.LocalFormat);
                // Both spellings of the surcharge token resolve to the same value.
                case "BOOKINGSURCHARGE":
                case "BOOKINGSURCHARE":
                    return booking.BookingSurcharge.ToString("C", eventSettings.LocalFormat);
                case "BOOKINGID":
                    return booking.BookingId.ToString();
                // The booking builds the address HTML itself, so it bypasses EncodeText.
                case "BILLINGADDRESS":
                    return booking.BillingAddress.ToHtml(true);
                // An empty or null value renders as "--" so the template never shows a blank
                // field.
                case "ADDITIONALINFORMATION":
                    if (string.IsNullOrEmpty(booking.AdditionalInformation))
                        return "--";
                    else
                        return EncodeText(booking.AdditionalInformation, htmlEncode);
                case "BILLINGADDRESS.ADDRESS1":
                    return EncodeText(booking.BillingAddress.Address1, htmlEncode);
                case "BILLINGADDRESS.ADDRESS2":
                    return EncodeText(booking.BillingAddress.Address2, htmlEncode);
                case "BILLINGADDRESS.CITY":
                    return EncodeText(booking.BillingAddress.City, htmlEncode);
                case "BILLINGADDRESS.COMPANYNAME":
                    return EncodeText(booking.BillingAddress.CompanyName, htmlEncode);
                case "BILLINGADDRESS.COUNTRY":
                    return EncodeText(booking.BillingAddress.Country, htmlEncode);
                case "BILLINGADDRESS.EMAIL":
                    return EncodeText(booking.BillingAddress.EmailAddress, htmlEncode);
                case "BILLINGADDRESS.FAX":
                    return EncodeText(booking.BillingAddress.FaxNumber, htmlEncode);
                case "BILLINGADDRESS.FIRSTNAME":
                    return EncodeText(booking.BillingAddress.FirstName, htmlEncode);
                case "BILLINGADDRESS.MOBILE":
                    return EncodeText(booking.BillingAddress.MobileNumber, htmlEncode);
                case "BILLINGADDRESS.PHONE":
                    return EncodeText(booking.BillingAddress.Phone, htmlEncode);
                case "BILLINGADDRESS.POSTCODE":
                    return EncodeText(booking.BillingAddress.PostCode, htmlEncode);
                case "BILLINGADDRESS.REGION":
                    return EncodeText(booking.BillingAddress.Region, htmlEncode);
                case "BILLINGADDRESS.SURNAME":
                    return EncodeText(booking.BillingAddress.Surname, htmlEncode);
                // An unknown token returns its own name, so it shows up as that text in the output
                // instead of failing.
                default:
                    return tokenName;
            }
        }
    }

}
