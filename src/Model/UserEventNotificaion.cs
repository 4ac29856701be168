/*
 * Holds one reminder request as a fixed record. The constructor sets the id, email address, event
 * id and the booked occurrence's start and end, and the private setters keep them from changing
 * afterwards.
 */
using System;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// A user who asked to be reminded of an event occurrence.
    /// </summary>
    public class UserEventNotificaion
    {
        public UserEventNotificaion(int id, string emailAddress, int eventId, DateTime eventStartDate, DateTime eventEndDate)
        {
            Id = id;
            EmailAddress = emailAddress;
            EventId = eventId;
            EventStartDate = eventStartDate;
            EventEndDate = eventEndDate;
        }

        public int Id { get; private set; }
        public string EmailAddress { get; private set; }
        public int EventId { get; private set; }
        public DateTime EventStartDate { get; private set; }
        public DateTime EventEndDate { get; private set; }
    }
}
