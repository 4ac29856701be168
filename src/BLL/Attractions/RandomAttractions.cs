using System;
using System.Collections.Generic;
using System.Linq;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Data;

namespace EventPlannerModule.BLL.Attractions
{
    /// <summary>
    /// Shows a module's attractions in a random order. The order is drawn once an hour per module, so
    /// paging through the list neither repeats nor skips attractions.
    /// </summary>
    public static class RandomAttractions
    {
        public static IEnumerable<Attraction> RandomizeList(int moduleId, IList<Attraction> attractions)
        {
            string cacheKey = string.Format("selmeza_random_attractions_{0}", moduleId);
            object seed = DataCache.GetCache(cacheKey);
            if (!(seed is int))
            {
                seed = new Random().Next();
                DataCache.SetCache(cacheKey, seed, DateTime.Now.AddHours(1));
            }

            var random = new Random((int)seed);
            return attractions.OrderBy(a => a.AttractionId).Select(a => new { Attraction = a, Key = random.Next() })
                .ToList().OrderBy(x => x.Key).Select(x => x.Attraction);
        }
    }
}
