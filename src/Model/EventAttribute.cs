/*
 * Holds named attribute rows for an event, saved, deleted and loaded through the SQL data
 * provider, plus a helper that checks an already-loaded attribute list for a given name. A second
 * class carries one booking date with its total for graphing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EventPlannerModule.Model {
	/// <summary>
	/// Summary description for EventAttribute
	/// </summary>
	public class EventAttribute
	{
		public EventAttribute()
		{
		}

		public int AttributeId { get; set; }
		public int EventId { get; set; }
		public string AttributeName { get; set; }
		public string AttributeValue { get; set; }
		public int SortOrder { get; set; }
		public bool DefaultSelected { get; set; }

		public int Save()
		{
			return BLL.SqlDataProvider.InsertUpdateEventAttribute(this);
		}

		public void Delete()
		{
			BLL.SqlDataProvider.DeleteEventAttribute(AttributeId);
		}

		public static IList<EventAttribute> GetAllEventAttributes(int eventId) 
		{
			return BLL.SqlDataProvider.GetAllEventAttributes(eventId);
		}

		/// <summary>
		/// Matching is an exact, case-sensitive name compare. Only the first match counts, and it
		/// counts only if it has a stored id (AttributeId of 1 or more), so a new unsaved attribute
		/// with id 0 gives false.
		/// </summary>
		public static bool EventHasAttribute(int eventId, string attributeName, IList<EventAttribute> attsList )  {
			IList<EventAttribute> atts = attsList.Where(x => x.AttributeName == attributeName).ToList();
			if (atts.Count() == 0) return false;
			
			EventAttribute att = atts.First();
			if (att == null || att.AttributeId < 1 ) return false;
			return true;
		}

		public static EventAttribute GetEventAttribute(int eventId, string attributeName) {
			return BLL.SqlDataProvider.GetEventAttribute(eventId, attributeName);
		}
	}

	/// <summary>
	/// Plain data pair with no behaviour; callers fill it with a date and a decimal total.
	/// </summary>
	public class EventBookingGraphData {
		public EventBookingGraphData() {
		}
		public DateTime BookingDate { get; set; }
		public decimal BookingTotal { get; set; }
	}
}
