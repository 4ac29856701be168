using System.IO;
using DotNetNuke.Entities.Portals;

namespace EventPlannerModule.BLL
{
    public static class ImageUtil
    {
        /// <summary>
        /// The URL of the copy of an image resized to a width: SelmeZaEventsImages/Resized/{width}/{file name} under the portal's folder
        /// </summary>
        public static string ImageUrl(int portalId, string url, int width)
        {
            if (string.IsNullOrEmpty(url)) return url;
            return string.Format("{0}SelmeZaEventsImages/Resized/{1}/{2}", new PortalSettings(portalId).HomeDirectory, width, Path.GetFileName(url));
        }
    }
}
