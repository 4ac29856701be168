/*
 * Sends reminder messages for one module's event bookings whose event starts within a configured
 * number of hours. SendOverDuePaymentsEmails handles bookings still awaiting payment and can also
 * send an SMS, while SendEmails reminds every booking not yet reminded, skipping cancelled ones.
 * Both load their template once, compare each start date with the portal's local time, render the
 * template through the booking-confirmation token handler, and mail the billing address. After
 * mailing, they set a per-booking flag and save the booking, so later calls filter it out. An
 * error on one booking is logged and the loop goes on to the next.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using DotNetNuke.Common;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Mail;
using EventPlannerModule.BLL.SMS;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using System.Dynamic;
using DotNetNuke.Services.Localization;
using System.Security;

namespace EventPlannerModule.BLL.SendEmails
{
    public class EventReminderEmail
    {
        /// <summary>
        /// Reminds bookings still awaiting payment once their event is within
        /// HoursBeforeEventStartNotifyOverDue hours, by email and, when SMS keys are configured, by
        /// SMS.
        /// </summary>
        public static void SendOverDuePaymentsEmails(EventSettings settings, int moduleId, int portalId)
        {

            try
            {
                // Both templates are loaded once before the loop; if a template comes back null,
                // that channel is skipped for every booking.
                var templatefileOverDuePayment = TemplateController.GetTemplate(HostingEnvironment.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), settings.OverDuePaymentEmailTemplate, true);
                var templatefileOverDueSMS = TemplateController.GetTemplate(HostingEnvironment.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), settings.OverDuePaymentSmsTemplate, true);
                var paymentstatus = (int)PaymentStatus.AwaitingPayment;
                // Start dates are compared with the portal's local time rather than the server
                // clock.
                var timenow = DateTimeHelper.FormatDateTimeToPortalLocalTime(DateTime.Now, new PortalSettings(portalId));

                // Only bookings still awaiting payment and without the overdue flag are
                // considered.
                var bookings =
                    EventBooking.GetAllBookingsForModule(moduleId).Where(x => !x.SentOverDuePaymentRemindEmail && x.PaymentStatusId == paymentstatus).ToList();
                foreach (var eventBooking in bookings)
                {
                    try
                    {
                        var timetillevent = eventBooking.EventStartDate.Subtract(timenow);
                        // Example: with a 24-hour setting, an event 10 hours away passes (10 < 24
                        // and still in the future); one that began 2 hours ago gives -2 < 24 but
                        // fails the future-start check.
                        if (timetillevent.TotalHours < settings.HoursBeforeEventStartNotifyOverDue && eventBooking.EventStartDate > timenow)
                        {
                            //Template file Email
                            var messagesubject = string.Format(Localization.GetString("lblOverDuePaymentSubject", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx")), eventBooking.BookingId);
                            if (templatefileOverDuePayment != null)
                            {
                                // The template reads the booking, settings and billing names from
                                // this dynamic bag through the token handler.
                                dynamic varsBooking = new ExpandoObject();
                                varsBooking.EventBooking = eventBooking;
                                varsBooking.EventSettings = settings;
                                varsBooking.UserPositionId = 0;
                                varsBooking.FirstName = eventBooking.BillingAddress.FirstName;
                                varsBooking.LastName = eventBooking.BillingAddress.Surname;

                                var confirmation = new BookingConfirmation();
                                // ParseTemplate resolves tokens with
                                // BookingConfirmation.ProcessToken, and the resulting control is
                                // rendered to an HTML string for the mail body.
                                var template = ControlHelper.RenderToHtmlString(TemplateController.ParseTemplate(templatefileOverDuePayment, null, confirmation.ProcessToken, (ExpandoObject)varsBooking));

                                Mail.SendMail(settings.AdminEmailAddress, eventBooking.BillingAddress.EmailAddress, "", messagesubject, template, "", "html", "", "", "", "");
                                // Saving the flag removes this booking from the filter above on
                                // later calls.
                                eventBooking.SentOverDuePaymentRemindEmail = true;
                                eventBooking.Save();
                            }
                            //Sms Template
                            if ((!String.IsNullOrEmpty(settings.BurstSmsSecretKey) && !String.IsNullOrEmpty(settings.BurstSmsApiKey)))
                            {
                                if (templatefileOverDueSMS != null)
                                {
                                    dynamic varsBooking = new ExpandoObject();
                                    varsBooking.EventBooking = eventBooking;
                                    varsBooking.EventSettings = settings;
                                    varsBooking.UserPositionId = 0;
                                    // The SMS variables carry no first or last name.
                                    varsBooking.FirstName = null;
                                    varsBooking.LastName = null;
                                    var confirmation = new BookingConfirmation();
                                    var template = ControlHelper.RenderToHtmlString(TemplateController.ParseTemplate(templatefileOverDueSMS, null, confirmation.ProcessToken, (ExpandoObject)varsBooking));

                                    SmsController.SendSms(eventBooking, settings, template);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catching here keeps one failing booking from stopping reminders for the
                        // rest.
                        Exceptions.LogException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch covers template loading, the time lookup and the booking query, which
                // run before any booking is handled.
                Exceptions.LogException(ex);
            }
        }

        /// <summary>
        /// Sends one "event about to start" email per booking once the event is within
        /// HoursBeforeEventStarts hours, whatever the payment status except cancelled.
        /// </summary>
        public static void SendEmails(EventSettings settings, int moduleId, int portalId)
        {
      
            try
            {
                var templatefile = TemplateController.GetTemplate(HostingEnvironment.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"), settings.EventAboutToStartEmailTemplate, true);
                var timenow = DateTimeHelper.FormatDateTimeToPortalLocalTime(DateTime.Now, new PortalSettings(portalId));

                // Only the SentRemindEmail flag filters here, so bookings of any payment status
                // enter the loop.
                foreach (var eventBooking in EventBooking.GetAllBookingsForModule(moduleId).Where(x => !x.SentRemindEmail).ToList())
                {
                    try
                    {
                        var timetillevent = eventBooking.EventStartDate.Subtract(timenow);
                        // Example: with HoursBeforeEventStarts = 48, an event 30 hours away is
                        // reminded, while one 50 hours away waits for a later call.
                        if (timetillevent.TotalHours < settings.HoursBeforeEventStarts && eventBooking.EventStartDate > timenow)
                        {
                            // A cancelled booking is skipped without setting its flag, so it is
                            // checked again on every call.
                            if (eventBooking.PaymentStatusName != PaymentStatus.Cancelled)
                            {
                                //Template file Email
                                var messagesubject = string.Format(Localization.GetString("lblBookingRemindSubject", Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx")), eventBooking.Event.EventName);
                                if (templatefile != null)
                                {
                                    dynamic varsBooking = new ExpandoObject();
                                    varsBooking.EventBooking = eventBooking;
                                    varsBooking.EventSettings = settings;
                                    varsBooking.UserPositionId = 0;
                                    varsBooking.FirstName = eventBooking.BillingAddress.FirstName;
                                    varsBooking.LastName = eventBooking.BillingAddress.Surname;

                                    var confirmation = new BookingConfirmation();
                                    var template = ControlHelper.RenderToHtmlString(TemplateController.ParseTemplate(templatefile, null, confirmation.ProcessToken, (ExpandoObject)varsBooking));

                                    Mail.SendMail(settings.AdminEmailAddress, eventBooking.BillingAddress.EmailAddress, "", messagesubject, template, "", "html", "", "", "", "");
                                    // The flag is saved only after the mail call returns, so a
                                    // booking whose send throws stays unflagged and is tried again
                                    // next time.
                                    eventBooking.SentRemindEmail = true;
                                    eventBooking.Save();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Exceptions.LogException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Exceptions.LogException(ex);
            }
        }
    }
}
