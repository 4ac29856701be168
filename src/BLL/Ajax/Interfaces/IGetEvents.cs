/*
 * Declares the single method that an event calendar JSON builder has to provide.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EventPlannerModule.Data;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Interfaces
{
    /// <summary>
    /// Requirements for implementing an ajax get events interface
    /// </summary>
    public interface IGetEvents
    {
        /// <summary>
        /// Each filter is its own parameter; the price bounds are nullable, and the result comes
        /// back as a StringBuilder rather than a string.
        /// </summary>
        StringBuilder CreateEventCalendarJson(
                 int moduleId,
                 int categoryId,
                 int locationId,
                 DateTime startDate,
                 DateTime endDate,
                 int portalId,
                 decimal? minPrice,
                 decimal? maxPrice,
                 IList<int> customEventEntityValues,
                 IList<AttributeFilterDto> customAttributes,
                 int tabId,
                 EventSettings settings
             );
    }
}
