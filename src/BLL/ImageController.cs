using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Web.Hosting;

namespace EventPlannerModule.BLL
{
    public static class ImageController
    {
        /// <summary>
        /// Makes the copies of the image at url in the thumbnail, medium and large widths of the module instance, at the
        /// URLs ImageUtil gives; an image narrower than a width is copied at its own size
        /// </summary>
        public static void CreateScaledImages(int tabModuleId, int portalId, string url)
        {
            var settings = EventController.GetEventSettingsByTabModuleId(tabModuleId);
            var path = HostingEnvironment.MapPath(url);
            if (settings == null || path == null || !File.Exists(path)) return;
            using (var image = Image.FromFile(path))
            {
                foreach (var width in new[] { settings.ThumbnailImageWidth, settings.MediumImageWidth, settings.LargeImageWidth })
                {
                    if (width < 1) continue;
                    var resizedPath = HostingEnvironment.MapPath(ImageUtil.ImageUrl(portalId, url, width));
                    Directory.CreateDirectory(Path.GetDirectoryName(resizedPath));
                    var newWidth = Math.Min(width, image.Width);
                    var newHeight = Math.Max(1, (int)Math.Round((double)image.Height * newWidth / image.Width));
                    using (var resized = new Bitmap(newWidth, newHeight))
                    {
                        using (var graphics = Graphics.FromImage(resized))
                        {
                            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            graphics.DrawImage(image, 0, 0, newWidth, newHeight);
                        }
                        resized.Save(resizedPath, image.RawFormat);
                    }
                }
            }
        }
    }
}
