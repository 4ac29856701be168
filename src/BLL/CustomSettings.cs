/*
 * Looks up the custom control location for a setting name and caches the SqlDataProvider result
 * for one hour, under a key built from that name. Repeated calls within the hour skip the
 * database.
 */
using System;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL
{
    public static class CustomSettings
    {
        public static string CustomControlExists(SettingName controlName)
        {
            string cacheKey = string.Format("selmeza_all_events_{0}", controlName);
            string strCustomControl = DataCache.GetCache<string>(cacheKey);

            if (strCustomControl == null)
            {
                strCustomControl = SqlDataProvider.CustomControlLocation(controlName.ToString());

                DataCache.SetCache(cacheKey, strCustomControl, DateTime.Now.AddHours(1));

            }

            return strCustomControl;
        }
    }
}
