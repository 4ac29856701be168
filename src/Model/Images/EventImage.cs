using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using EventPlannerModule.BLL;

namespace EventPlannerModule.Model.Images
{
    /// <summary>
    /// An image of an event's gallery; the first in DisplayOrder is the event's default image.
    /// The file lives under the portal's home folder; its resized copies are made on demand.
    /// </summary>
    public class EventImage
    {
        public EventImage()
        {
            ImageId = -1;
        }

        public int ImageId { get; set; }
        public int EventId { get; set; }
        public string ImageUrl { get; set; }
        public string Caption { get; set; }
        public int DisplayOrder { get; set; }

        public string ThumbnailImageUrl(int tabModuleId, int portalId)
        {
            return ResizedImageUrl(tabModuleId, portalId, EventController.GetEventSettingsByTabModuleId(tabModuleId).ThumbnailImageWidth);
        }

        public string MediumImageUrl(int tabModuleId, int portalId)
        {
            return ResizedImageUrl(tabModuleId, portalId, EventController.GetEventSettingsByTabModuleId(tabModuleId).MediumImageWidth);
        }

        public string LargeImageUrl(int tabModuleId, int portalId)
        {
            return ResizedImageUrl(tabModuleId, portalId, EventController.GetEventSettingsByTabModuleId(tabModuleId).LargeImageWidth);
        }

        private string ResizedImageUrl(int tabModuleId, int portalId, int width)
        {
            var resizedUrl = ImageUtil.ImageUrl(portalId, ImageUrl, width);
            ValidateImageExists(ImageUrl, resizedUrl, portalId, tabModuleId);
            return resizedUrl;
        }

        /// <summary>
        /// Creates the resized copies of the image at url (in the tab module's sizes) when the one at resizedUrl is missing.
        /// </summary>
        public void ValidateImageExists(string url, string resizedUrl, int portalId, int tabModuleId)
        {
            if (string.IsNullOrEmpty(resizedUrl))
                return;

            var resizedPath = HostingEnvironment.MapPath(resizedUrl);
            if (resizedPath != null && !File.Exists(resizedPath))
                ImageController.CreateScaledImages(tabModuleId, portalId, url);
        }

        public int Save()
        {
            if (ImageId < 1)
                ImageId = SqlDataProvider.AddEventImage(this);
            else
                SqlDataProvider.UpdateEventImage(this);
            return ImageId;
        }

        public void DeleteImage()
        {
            SqlDataProvider.DeleteEventImage(ImageId);
        }

        public static IList<EventImage> GetEventImages(int eventId)
        {
            return SqlDataProvider.GetEventImages(eventId).OrderBy(x => x.DisplayOrder).ToList();
        }

        public static EventImage GetImage(int imageId)
        {
            return SqlDataProvider.GetEventImage(imageId);
        }
    }
}
