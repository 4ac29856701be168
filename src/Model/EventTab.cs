/*
 * Stores an event's tabs through SqlDataProvider, reads them back sorted by ListOrder, and changes
 * their order. MoveTabUpDown loads the sorted list, swaps two neighbouring entries, then makes
 * each tab's ListOrder equal to its position and saves only the tabs whose order changed.
 */
using System.Collections.Generic;
using System.Linq;
using EventPlannerModule.BLL;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// A descriptive tab shown on an event's details page, in ListOrder.
    /// </summary>
    public class EventTab
    {
        public EventTab()
        {
            TabId = -1;
        }

        public int TabId { get; set; }
        public int EventId { get; set; }
        public int ListOrder { get; set; }
        public string TabName { get; set; }
        public string TabContent { get; set; }

        public void Save()
        {
            SqlDataProvider.InsertUpdateEventTab(this);
        }

        public void Delete()
        {
            SqlDataProvider.DeleteEventTab(TabId);
        }

        public static IList<EventTab> GetAllEventTabs(int eventId)
        {
            return SqlDataProvider.GetAllEventTabs(eventId).OrderBy(x => x.ListOrder).ToList();
        }

        public static EventTab GetEventTab(int eventId, int tabId)
        {
            // SingleOrDefault returns null when no tab of the event has this id and throws if more
            // than one has it.
            return GetAllEventTabs(eventId).SingleOrDefault(x => x.TabId == tabId);
        }

        /// <summary>
        /// Swaps the tab with its neighbour in the given direction, then numbers all the event's tabs 0, 1, 2 ...
        /// </summary>
        public static void MoveTabUpDown(int eventId, int tabId, MoveDirection direction)
        {
            var tabs = GetAllEventTabs(eventId).ToList();
            var index = tabs.FindIndex(x => x.TabId == tabId);
            var other = direction == MoveDirection.UP ? index - 1 : index + 1;
            // Returns without change when the tab isn't found or has no neighbour that way, e.g.
            // moving the last of three tabs down gives other 3, which is not below Count 3.
            if (index < 0 || other < 0 || other >= tabs.Count)
                return;

            var tab = tabs[index];
            tabs[index] = tabs[other];
            tabs[other] = tab;

            // This renumbering also closes gaps and duplicates: orders 0, 5, 9 with the middle tab
            // moved up become 0, 1, 2.
            for (var i = 0; i < tabs.Count; i++)
            {
                if (tabs[i].ListOrder == i) continue;
                tabs[i].ListOrder = i;
                tabs[i].Save();
            }
        }
    }
}
