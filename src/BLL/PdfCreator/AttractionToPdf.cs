/*
 * Builds a one-page portrait PDF about an attraction, unless a custom IAttractionToPdf type is
 * configured, in which case that type builds the whole document instead. The page has the
 * attraction image at the top left, scaled to 250 points wide, with the name and weekly opening
 * hours to its right. The HTML-stripped description runs below, followed by up to four upcoming
 * events, each with a small thumbnail. After the image is drawn, the imageHeight and imageWidth
 * locals become layout cursors that later blocks are positioned from. The finished document is
 * saved into a MemoryStream that is returned to the caller.
 */
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using DotNetNuke.Common;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.FileSystem;
using DotNetNuke.Services.Localization;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Remoting;
using System.Linq;
using System.Web;

namespace EventPlannerModule.BLL.PdfCreator
{
    public class AttractionToPdf
    {
        /// <summary>
        /// Each font property builds a new XFont on every read: 20pt bold for the name, 14pt bold
        /// for section titles and 12pt regular for body text.
        /// </summary>
        private XFont HeaderFont
        {
            get { return new XFont("Times New Roman", 20, XFontStyleEx.Bold); }
        }

        private XFont LargeNormalFont
        {
            get { return new XFont("Times New Roman", 14, XFontStyleEx.Bold); }
        }

        private XFont NormalFont
        {
            get { return new XFont("Times New Roman", 12, XFontStyleEx.Regular); }
        }

        /// <summary>
        /// All localized labels in this class are looked up in this shared resource file.
        /// </summary>
        private string SharedResourceFile
        {
            get { return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx"); }
        }

        public MemoryStream CreateAttractionPdf(Attraction attraction)
        {
            // A configured value is split on a comma, with the type name first and the assembly
            // name second; the created object must implement IAttractionToPdf, otherwise the
            // as-cast gives null.
            var customControl = CustomSettings.CustomControlExists(SettingName.CustomAttractionPdf);
            if (!string.IsNullOrEmpty(customControl))
            {
                var parts = customControl.Split(',');
                ObjectHandle handle = Activator.CreateInstance(parts[1], parts[0]);
                var customBooking = handle.Unwrap() as IAttractionToPdf;
                return customBooking.CreateAttractionPdf(attraction);
            }

            var portalController = new PortalController();
            // These portal settings come from the attraction's own portal and only supply the
            // document author.
            var ps = new PortalSettings(attraction.PortalId);

            var doc = new PdfDocument();
            doc.Info.Title = attraction.AttractionName;
            doc.Info.Author = ps.PortalName;

            var page = doc.AddPage();
            page.Orientation = PdfSharp.PageOrientation.Portrait;
            var gfx = XGraphics.FromPdfPage(page);
            var tf = new XTextFormatter(gfx);

            // The default image is used when the attraction has none; MapPath needs a live HTTP
            // request to turn the virtual path into a file path.
            var defaultImageUrl = "~/DesktopModules/EventPlannerModule/images/default_event_image.JPG";
            if (!string.IsNullOrEmpty(attraction.ImageUrl)) defaultImageUrl = attraction.ImageUrl;
            string fullImagePath = HttpContext.Current.Server.MapPath(defaultImageUrl);

            var imageHeight = 0;
            var imageWidth = 0;
            using (var image = System.Drawing.Image.FromFile(fullImagePath))
            {
                // Scales the image to 250 points wide while keeping its aspect; a 1000x600 image
                // gives ratio 0.25 and is drawn at 250x150.
                var ratio = Convert.ToDouble(250) / image.Width;
                imageWidth = Convert.ToInt16(image.Width * ratio);
                imageHeight = Convert.ToInt16(image.Height * ratio);
                using (var img = XImage.FromFile(fullImagePath))
                gfx.DrawImage(img, 40, 10, imageWidth, imageHeight);
            }

            // From here on, imageHeight + 30 is the top of the description and imageWidth + 50 is
            // the left edge of the text column; for the 1000x600 example these are 180 and 300.
            imageHeight += 30;
            imageWidth += 50;

            tf.Alignment = XParagraphAlignment.Left;

            // Each block paints a white rectangle and then draws its text wrapped inside that same
            // rectangle.
            var rect = new XRect(imageWidth, 10, 350, 30);
            gfx.DrawRectangle(XBrushes.White, rect);
            tf.DrawString(attraction.AttractionName, HeaderFont, XBrushes.Black, rect, XStringFormats.TopLeft);

            rect = new XRect(imageWidth, 40, 250, 50);
            gfx.DrawRectangle(XBrushes.White, rect);
            tf.DrawString(Localization.GetString("lblAttractionToPdfOpeningHours", SharedResourceFile), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

            // The hours text has one line per day, seven in all, inside a box 50 points high.
            rect = new XRect(imageWidth, 70, 350, 50);
            gfx.DrawRectangle(XBrushes.White, rect);
            tf.DrawString(FormatOpeningHours(attraction), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

            // Markup and non-breaking space entities are removed first, so the measured height
            // matches the text that is actually drawn.
            var desc = StringHelper.RemoveHtmlMarkup(attraction.Description).Replace("&#160;", "").Replace("&nbsp;", "");
            var height = MeasureHeight(gfx, desc, NormalFont, 525);
            rect = new XRect(40, imageHeight, 525, height);
            gfx.DrawRectangle(XBrushes.White, rect);
            tf.DrawString(desc, NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

            // Moves the vertical cursor below the description so the events heading clears it.
            imageHeight += (int) height;

            rect = new XRect(40, imageHeight + 10, 525, 50);
            gfx.DrawRectangle(XBrushes.White, rect);
            tf.DrawString(Localization.GetString("lblAttractionUpcomingEvents", SharedResourceFile), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

            var events = new List<Model.Event>();
            // Uses midnight today, so events that start earlier today still count as upcoming.
            var thisMorning = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            // Gets all events of the module, including recurring ones, from today onward in start
            // order; the loop keeps the first four assigned to this attraction and then stops.
            foreach (var e in EventController.GetAllEventsOrderedWithRecurringEvents(attraction.ModuleId, attraction.PortalId, false).Where(x => x.EventStartDate >= thisMorning).OrderBy(x => x.EventStartDate).ToList())
            {
                if (e.EventIsAssignedToAttraction(attraction.AttractionId))
                {
                    events.Add(e);

                    if (events.Count() == 4)
                    {
                        break;
                    }
                }
            }

            // With no matching events, a localized message replaces the event row.
            if (events.Count() == 0)
            {
                rect = new XRect(40, imageHeight + 40, 525, 50);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(Localization.GetString("lblNoUpcomingEvents", SharedResourceFile), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);
            }
            else
            {
                // Events sit in columns 135 wide and 140 apart, at x = 40, 180, 320 and 460; the
                // name and date appear above, with the thumbnail 60 points lower.
                var eventLeft = 40;
                foreach (var item in events)
                {
                    rect = new XRect(eventLeft, imageHeight + 40, 135, 50);
                    gfx.DrawRectangle(XBrushes.White, rect);
                    tf.DrawString(item.EventName + "\r\n\r\n" + item.FormatDate(item.EventStartDate), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                    string fullImageUrl = HttpContext.Current.Server.MapPath(item.GetDefaultImage(true).ImageUrl);
                    using (var image = System.Drawing.Image.FromFile(fullImageUrl))
                    {
                        // Thumbnails are scaled to 75 points wide; a 300x200 image is drawn at
                        // 75x50.
                        var ratio = Convert.ToDouble(75) / image.Width;
                        var width2 = Convert.ToInt16(image.Width * ratio);
                        var height2 = Convert.ToInt16(image.Height * ratio);
                        using (var img = XImage.FromFile(fullImageUrl))
                        gfx.DrawImage(img, eventLeft, imageHeight + 100, width2, height2);
                        eventLeft += 140;
                    }
                }
            }
            
            var ms = new MemoryStream();
            doc.Save(ms, false);
            return ms;
        }

        /// <summary>
        /// The invariant culture's name is empty, so in that case en-US is used for time
        /// formatting.
        /// </summary>
        private System.Globalization.CultureInfo CurrentCulture
        {
            get
            {
                var culture = "en-US";
                if (!string.IsNullOrEmpty(System.Threading.Thread.CurrentThread.CurrentCulture.ToString())) culture = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
                return new System.Globalization.CultureInfo(culture);
            }
        }

        /// <summary>
        /// Builds one line per day from Monday to Sunday; Monday reads the unprefixed OpeningTime
        /// and ClosingTime properties.
        /// </summary>
        private string FormatOpeningHours(Attraction attraction)
        {
            var sb = new StringBuilder();
            sb.Append(OutputOpeningHours(DayOfWeek.Monday, attraction.OpeningTime, attraction.ClosingTime));
            sb.Append(OutputOpeningHours(DayOfWeek.Tuesday, attraction.TueOpeningTime, attraction.TueClosingTime));
            sb.Append(OutputOpeningHours(DayOfWeek.Wednesday, attraction.WedOpeningTime, attraction.WedClosingTime));
            sb.Append(OutputOpeningHours(DayOfWeek.Thursday, attraction.ThurOpeningTime, attraction.ThurClosingTime));
            sb.Append(OutputOpeningHours(DayOfWeek.Friday, attraction.FriOpeningTime, attraction.FriClosingTime));
            sb.Append(OutputOpeningHours(DayOfWeek.Saturday, attraction.SatOpeningTime, attraction.SatClosingTime));
            sb.Append(OutputOpeningHours(DayOfWeek.Sunday, attraction.SunOpeningTime, attraction.SunClosingTime));
            return sb.ToString();
        }

        private string OutputOpeningHours(DayOfWeek dayOfWeek, DateTime? open, DateTime? close)
        {
            // A day shows times only when both opening and closing are set; otherwise it shows the
            // localized closed label. The day name is the enum name, and "t" gives the culture's
            // short time, for example "Monday: 9:00 AM - 5:00 PM".
            if (open.HasValue && close.HasValue)
            {
                return string.Format("{0}: {1} - {2}\r\n", dayOfWeek, open.Value.ToString("t", CurrentCulture), close.Value.ToString("t", CurrentCulture));
            }
            else
            {
                return string.Format("{0}: {1}\r\n", dayOfWeek, Localization.GetString("lblAttractionClosed", SharedResourceFile));
            }
        }

        public double MeasureHeight(XGraphics gfx, string text, XFont font, int width)
        {
            string[] myString = text.Split('\n');
            double height = 0;
            foreach (string s in myString)
            {
                XSize size = gfx.MeasureString(s, font);
                var currentPage = size.Height + size.Height * Math.Floor(size.Width / width);
                height += currentPage;
            }
            return height;
        }
    }
}
