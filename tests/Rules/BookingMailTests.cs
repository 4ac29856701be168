/*
 * Takes one booking of a 10-place event from awaiting payment to paid to cancelled, and after each
 * save checks how many places are free and which mails reached the mail folder. The confirmation
 * and status templates are written under the module id, so the filled-in placeholders give each
 * run mail text that no other run shares. The mails are then picked out by their write time and by
 * that text.
 */
using System;
using System.IO;
using System.Linq;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // A booking that becomes paid holds its places and is confirmed by mail (checkout, quick add); one that is cancelled
    // frees them and its booker and the admins are told the new status (my bookings, bookings admin).
    public class BookingMailTests
    {
        public BookingMailTests()
        {
            // xUnit builds a new instance for each test, so every test runs inside a fresh
            // InProcess.Request().
            InProcess.Request();
        }

        /// <summary>
        /// Reads each .eml in the mail folder last written at or after since, and keeps the full
        /// text of those containing text. The match is a plain substring, so callers put the module
        /// and booking ids in text to avoid counting mails from other runs.
        /// </summary>
        private static string[] MailsAbout(string text, DateTime since)
        {
            return new DirectoryInfo(InProcess.MailFolder).GetFiles("*.eml").Where(f => f.LastWriteTimeUtc >= since)
                .Select(f => File.ReadAllText(f.FullName)).Where(m => m.Contains(text)).ToArray();
        }

        [Fact]
        public void PaidBookingIsConfirmedAndACancelledOneIsToldItsNewStatus()
        {
            int moduleId = InProcess.NewModuleId();
            // For an event named "Mail 5" and booking 12, this template gives "Confirmed: Mail 5,
            // booking 12, 3 places", which is the text searched for after payment.
            File.WriteAllText(Path.Combine(InProcess.EmailTemplates, "Confirm" + moduleId + ".htm"), "Confirmed: [EVENTNAME], booking [BOOKINGID], [NOPLACES] places");
            File.WriteAllText(Path.Combine(InProcess.EmailTemplates, "Status" + moduleId + ".htm"), "Status: [EVENTNAME], booking [BOOKINGID] is [BOOKINGSTATUS]. [ADDITIONALCOMMENTS]");
            // The admin address gives every confirmation and status change a second recipient.
            EventController.InsertUpdateEventSettings(new EventSettings
            {
                TabModuleId = moduleId, AdminEmailAddress = "events@example.com", BookingConfirmationEmailTemplate = "Confirm" + moduleId + ".htm",
                BookingConfirmationAdditionalAttendeeEmailTemplate = "Confirm" + moduleId + ".htm", BookingStatusChangedEmailTemplate = "Status" + moduleId + ".htm"
            }, moduleId, 0);
            var ev = InProcess.SaveEvent(moduleId, "Mail " + moduleId, DateTime.Today.AddDays(20), spaces: 10);
            var booking = new EventBooking
            {
                EventId = ev.EventId, ModuleId = moduleId, TabModuleId = moduleId, UserId = -1, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                BillingAddressId = new UserAddress { FirstName = "Ann", Surname = "Buyer", EmailAddress = "ann@example.com", Country = "United States" }.Save(),
                NumberOfPlaces = 3, DateBookingMade = DateTime.Now, PaymentStatusId = (int)PaymentStatus.AwaitingPayment, TotalCost = 30m
            };
            booking.Save();
            // A booking that is awaiting payment holds no places, so all 10 stay free.
            Assert.Equal(10, ev.NumberOfSpacesCurrentlyAvailable(ev.EventStartDate));

            // Taken just before the status changes, one second back, so that mails written from
            // here on pass the time filter.
            var since = DateTime.UtcNow.AddSeconds(-1);
            booking.PaymentStatusId = (int)PaymentStatus.Paid;
            booking.Save();
            Assert.True(EventBooking.GetUserBooking(booking.BookingId).EmailConfirmation(true));
            // Once the booking is paid its 3 places are held: 10 - 3 = 7.
            Assert.Equal(7, ev.NumberOfSpacesCurrentlyAvailable(ev.EventStartDate));
            var confirmations = MailsAbout("Confirmed: Mail " + moduleId + ", booking " + booking.BookingId + ", 3 places", since);
            // One mail goes to the booker and one to the admin address.
            Assert.Equal(2, confirmations.Length);
            Assert.Contains(confirmations, m => m.Contains("To: ann@example.com"));
            Assert.Contains(confirmations, m => m.Contains("To: events@example.com"));

            // Reloaded so that the cancellation is saved over the booking as it was stored after
            // payment.
            booking = EventBooking.GetUserBooking(booking.BookingId);
            booking.PaymentStatusId = (int)PaymentStatus.Cancelled;
            booking.Save();
            Assert.True(booking.SendChangeStatusEmail("Refund on its way"));
            // Cancelling frees the 3 places again, so 10 are free.
            Assert.Equal(10, ev.NumberOfSpacesCurrentlyAvailable(ev.EventStartDate));
            // The comment passed to SendChangeStatusEmail fills [ADDITIONALCOMMENTS]. The status
            // text differs from the confirmation text, so the earlier mails do not match even
            // though both searches use the same since.
            var told = MailsAbout("Status: Mail " + moduleId + ", booking " + booking.BookingId + " is Cancelled. Refund on its way", since);
            Assert.Equal(2, told.Length);
            Assert.Contains(told, m => m.Contains("To: ann@example.com"));
        }
    }
}
