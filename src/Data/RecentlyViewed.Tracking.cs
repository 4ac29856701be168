using System.Collections.Generic;
using EventPlannerModule.BLL;
using System.Web;
using EventPlannerModule.Model;
using DotNetNuke.Common;

namespace EventPlannerModule.Data
{
    public partial class RecentlyViewed
    {
        const int NumberOfItemsToTrack = 15;

        /// <summary>
        /// Add event ids to recently viewed
        /// </summary>
        /// <param name="cookieId">A semi-random cookieid</param>
        /// <param name="eventIds">List of event ids in big comma seperated list</param>
        public static void UpdateEventsRecetlyViewed(string cookieId, string eventIds)
        {
            EventController.EventsRecentlyViewedAddIfNew(cookieId, eventIds, NumberOfItemsToTrack);
        }
    }
}
