/*
 * Links an event to another event. Save stores the pair and keeps the new Id, the static methods
 * list or delete links by event ids, and RelatedEventObject loads the linked event when first
 * read.
 */
using System.Collections.Generic;
using EventPlannerModule.BLL;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// A link from an event to another event of the module, listed on the event's details page.
    /// </summary>
    public class RelatedEvent
    {
        private Event relatedEventObject;

        public int Id { get; set; }
        public int EventId { get; set; }
        public int RelatedEventId { get; set; }

        public Event RelatedEventObject
        {
            get
            {
                // A null lookup result isn't cached, so it is looked up again on the next read.
                if (relatedEventObject == null)
                    relatedEventObject = EventController.GetEventByEventId(RelatedEventId);
                return relatedEventObject;
            }
        }

        public int Save()
        {
            Id = SqlDataProvider.AddRelatedEvent(EventId, RelatedEventId);
            return Id;
        }

        public static IList<RelatedEvent> GetAllRelatedEvents(int eventId)
        {
            return SqlDataProvider.GetAllEventRelatedEvents(eventId);
        }

        public static void DeleteRelationBetweenEvents(int eventId, int relatedEventId)
        {
            SqlDataProvider.DeleteRelatedEvent(eventId, relatedEventId);
        }
    }
}
