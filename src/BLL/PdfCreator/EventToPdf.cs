/*
 * Builds a one-page PDF summary of an event, unless a custom event-PDF control is configured, in
 * which case that control builds it instead. CreateEventPdf lays content out top to bottom with
 * PdfSharp: the name, a main image with dates and time zone beside it, a row of thumbnails, the
 * cleaned description and up to four location blocks. A running y position, mainimageheight,
 * carries each section's bottom edge to the next. MeasureHeight estimates the description's
 * height, and FormatedLocation turns a location into lines of text.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.IO;
using System.Drawing;
using PdfSharp.Drawing.Layout;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using EventPlannerModule.Model.Images;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.PdfCreator
{
	public class EventToPdf
	{
		/// <summary>
		/// Each font getter builds a new XFont on every access.
		/// </summary>
		private XFont HeaderFont
		{
			get
			{
				return new XFont("Times New Roman", 18, XFontStyleEx.Bold);
			}
		}
		private XFont LargeNormalFont
		{
			get
			{
				return new XFont("Times New Roman", 14, XFontStyleEx.Bold);
			}
		}
		private XFont NormalFont
		{
			get
			{
				return new XFont("Times New Roman", 12);
			}
		}

		/// <summary>
		/// The localized labels and date format strings below are read from this shared resource
		/// file.
		/// </summary>
		private string SharedResourceFile
		{
			get
			{
				return DotNetNuke.Common.Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
			}
		}

		public System.IO.MemoryStream CreateEventPdf(Model.Event eventObject)
		{
			string customControlId = CustomSettings.CustomControlExists(SettingName.CustomEventPdf);

			// The setting value is split on a comma. Element 1 is passed as the assembly name and
			// element 0 as the type name, so the value reads type name first, then assembly.
			if (!string.IsNullOrEmpty(customControlId))
			{
				// We have the namespace and ObjectType for the event pdf, split it up
				string[] customControlInfo = customControlId.Split(',');

				// Create the object, and call a method against it
				ObjectHandle customControlObjectHandle = Activator.CreateInstance(customControlInfo[1], customControlInfo[0]);

				// Unwrap the ObjectHandle to get the object
				var customControl = customControlObjectHandle.Unwrap() as IEventToPdf;
				// The configured control must implement IEventToPdf; its stream is returned as is,
				// and none of the layout below runs.
				return customControl.CreateEventPdf(eventObject);
			}
            else
            {


                var portalController = new DotNetNuke.Entities.Portals.PortalController();

                var portalSettings = new DotNetNuke.Entities.Portals.PortalSettings(eventObject.ThePortalId);

                PdfDocument document = new PdfDocument();
                document.Info.Title = eventObject.EventName;
                document.Info.Author = portalSettings.PortalName;
                PdfPage page;
                page = document.AddPage();
                page.Orientation = PdfSharp.PageOrientation.Portrait;

                XGraphics gfx = XGraphics.FromPdfPage(page);


                XTextFormatter tf = new XTextFormatter(gfx);

                XRect rect = new XRect(40, 8, 950, 30);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(eventObject.EventName, HeaderFont, XBrushes.Black, rect, XStringFormats.TopLeft);


                var image = eventObject.GetDefaultImage(true);

                string path = HttpContext.Current.Server.MapPath(image.ImageUrl);


                int x = 0;
                int mainimageheight = 0;
                using (Image img = Image.FromFile(path))
                {
                    // The main image is scaled to 200 points wide with its aspect ratio kept. An
                    // 800 by 600 image gives a ratio of 0.25 and is drawn 200 by 150 at (40, 30).
                    double imageratio = Convert.ToDouble(200) / img.Width;
                    x = Convert.ToInt16(img.Width * imageratio);
                    mainimageheight = Convert.ToInt16(img.Height * imageratio);

                    // Create an Image object
                    XImage eventphotoImage = XImage.FromFile(path);

                    // Draw the image
                    gfx.DrawImage(eventphotoImage, 40, 30, x, mainimageheight);
                    eventphotoImage.Dispose();
                }

                // Continuing that example, mainimageheight becomes 180, the image's bottom edge. x
                // becomes 250, leaving a 10-point gap after the image, which ends at 240, for the
                // date column.
                mainimageheight += 30;
                x += 50;

                tf.Alignment = XParagraphAlignment.Left;
                //  Write out Start Date
                rect = new XRect(x, 40, 250, 50);
                gfx.DrawRectangle(XBrushes.White, rect);
                // The localized label is a format string with the formatted date as its {0}
                // argument; the end date sits 30 points lower at y 70, and the time zone 30 below
                // that.
                tf.DrawString(string.Format(DotNetNuke.Services.Localization.Localization.GetString("lblEventToPdfStartDate", SharedResourceFile), eventObject.FormatDate(eventObject.EventStartDate)), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);


                rect = new XRect(x, 70, 350, 50);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(string.Format(DotNetNuke.Services.Localization.Localization.GetString("lblEventToPdfEndDate", SharedResourceFile), eventObject.FormatDate(eventObject.EventEndDate)), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                var timezone = DateTimeHelper.DateTimeZoneAbbreviation(eventObject.EventStartDate, eventObject);

                if (!string.IsNullOrEmpty(timezone))
                {
                    rect = new XRect(x, 100, 400, 50);
                    gfx.DrawRectangle(XBrushes.White, rect);
                    tf.DrawString(DotNetNuke.Services.Localization.Localization.GetString("lblTimezone", SharedResourceFile) + " " + timezone, LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);
                }

                // Thumbnails skip the first image from GetImages and take at most seven more. Each
                // is scaled to 75 points wide and placed 80 points apart starting at x 40, so a
                // 300 by 200 image becomes 75 by 50.
                if (eventObject.GetImages().Count() > 1)
                {
                    int listrowheight = 0;
                    int imagex = 40;

                    foreach (EventImage item in eventObject.GetImages().Skip(1).Take(7).ToList())
                    {
                        path = HttpContext.Current.Server.MapPath(item.ImageUrl);

                        using (Image img = Image.FromFile(path))
                        {
                            double imageratio = Convert.ToDouble(75) / img.Width;
                            int width = Convert.ToInt16(img.Width * imageratio);
                            int height = Convert.ToInt16(img.Height * imageratio);

                            // Create an Image object
                            XImage eventphotoImage = XImage.FromFile(path);

                            // Draw the image
                            gfx.DrawImage(eventphotoImage, imagex, mainimageheight, width, height);
                            eventphotoImage.Dispose();

                            imagex += 80;

                            if (height > listrowheight) listrowheight = height;
                        }
                    }
                    // The row's tallest thumbnail plus 5 points moves the running y below the row.
                    // When there is only one image, this block is skipped and y is unchanged.
                    mainimageheight += (listrowheight + 5);
                }


                // Markup is stripped first, then the non-breaking space entities are removed and
                // the apostrophe entity replaced. HtmlDecode then resolves any entities left.
                string txt = eventObject.EventDescription.RemoveHtmlMarkup().Replace("&#160;", "").Replace("&nbsp;", "").Replace("&#39;", "'").Trim();
                txt = HttpUtility.HtmlDecode(txt);

                // The description box is 525 points wide and as tall as the estimate plus 10, and
                // the next section starts 30 points below the estimate.
                double descriptionheight = MeasureHeight(gfx, txt, NormalFont, 525);

                rect = new XRect(40, mainimageheight, 525, descriptionheight + 10);
                gfx.DrawRectangle(XBrushes.White, rect);
                tf.DrawString(txt, NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                mainimageheight += (int)(descriptionheight)+30;

                if (eventObject.EventLocations.Count() > 0)
                {
                    rect = new XRect(40, mainimageheight, 250, 30);
                    gfx.DrawRectangle(XBrushes.White, rect);
                    tf.DrawString(DotNetNuke.Services.Localization.Localization.GetString("lblEventToPdfLocations", SharedResourceFile), LargeNormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                    int x2 = 40;
                    // Up to four locations sit side by side at x 40, 175, 310 and 445, 30 points
                    // under the heading, each in a 130 by 100 box.
                    foreach (EventLocation item in eventObject.EventLocations.Take(4).ToList())
                    {
                        rect = new XRect(x2, mainimageheight + 30, 130, 100);
                        gfx.DrawRectangle(XBrushes.White, rect);
                        tf.DrawString(FormatedLocation(item), NormalFont, XBrushes.Black, rect, XStringFormats.TopLeft);

                        x2 += 135;
                    }
                }

                MemoryStream memoryStream = new MemoryStream();

                // Passing false keeps the stream open after saving, so it can be returned to the
                // caller.
                document.Save(memoryStream, false);

                return memoryStream;
            }
		}

		public double MeasureHeight(XGraphics gfx, string text, XFont font, int width)
		{
			var lines = text.Split('\n');
			double height = 0;
			foreach (var line in lines)
			{

				double lineheight = 0;
				var size = gfx.MeasureString(line, font);
				lineheight = size.Height + size.Height * Math.Floor(size.Width / width);
				height += lineheight;
			}

			return height;
		}

		/// <summary>
		/// Puts the location name on the first line, then each non-empty address part on its own
		/// line in the order shown. The country comes last, with no trailing line break.
		/// </summary>
		private string FormatedLocation(EventLocation location)
		{
			var strb = new StringBuilder();
			strb.AppendFormat("{0}\r\n", location.LocationName);
			if (!string.IsNullOrEmpty(location.Address1)) strb.AppendFormat("{0}\r\n", location.Address1);
			if (!string.IsNullOrEmpty(location.Address2)) strb.AppendFormat("{0}\r\n", location.Address2);
			if (!string.IsNullOrEmpty(location.City)) strb.AppendFormat("{0}\r\n", location.City);
			if (!string.IsNullOrEmpty(location.Region)) strb.AppendFormat("{0}\r\n", location.Region);
			if (!string.IsNullOrEmpty(location.Postcode)) strb.AppendFormat("{0}\r\n", location.Postcode);
			if (!string.IsNullOrEmpty(location.Country)) strb.AppendFormat("{0}", location.Country);

			return strb.ToString();
		}
	}
}
