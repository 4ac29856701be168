/*
 * An administrator's browser session works through the event pages with GETs and postbacks, and
 * through the module's ashx handler with action posts. The tests check results by reopening forms
 * and lists and matching their html. Generated control names are found in the html by regular
 * expressions, so helpers can tick a box or press a link in the row that shows a given text. Each
 * instance gets a random tag that is put into every name it creates, and searches use it to find
 * only that test's data. Every date is counted from a Wednesday at least 30 days ahead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // The events administration of the main module (page 1, module 1, tab-module 11), as an administrator uses it: the
    // event form, its categories, locations, gallery and downloads, related events and the lists.
    public class EventAdminTests
    {
        /// <summary>
        /// Fixing the culture keeps the posted dates in M/d/yyyy form and the month names in
        /// English, whatever culture the machine runs under.
        /// </summary>
        private static readonly CultureInfo En = CultureInfo.GetCultureInfo("en-US");
        /// <summary>
        /// Tests append "&amp;action=" and an action name to this address; it carries the portal,
        /// module and tab-module ids and the language.
        /// </summary>
        private const string Handler = "desktopmodules/EventPlannerModule/EventPlannerHandler.ashx?portalId=0&moduleId=1&tabModuleId=11&language=en-US";
        /// <summary>A word no other test uses, to name what a test makes and find it again.</summary>
        private readonly string tag = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>A Wednesday a month or more ahead.</summary>
        private readonly DateTime wednesday = Enumerable.Range(30, 7).Select(d => DateTime.Today.AddDays(d)).First(d => d.DayOfWeek == DayOfWeek.Wednesday);

        public EventAdminTests()
        {
            // Every test needs the module configured before it opens an admin session.
            ModuleSetup.EnsureConfigured();
        }

        /// <summary>
        /// Month and day are written without leading zeros, with a four-digit year, in the form the
        /// date fields are filled with.
        /// </summary>
        private static string Day(DateTime date) => date.ToString("M/d/yyyy", En);

        /// <summary>
        /// The query is appended exactly as given, so it has to start with "&amp;".
        /// </summary>
        private static void Open(Browser admin, string pageId, string query = "")
        {
            admin.Get("Default.aspx?tabid=1&mid=1&ctl=Edit&PageId=" + pageId + query);
        }

        /// <summary>
        /// The full name of the control <paramref name="id"/> in the repeater or grid row that shows <paramref name="text"/>: a box
        /// comes before its text, a link after it (the rows follow the filter lists that show the text too).
        /// </summary>
        private static string InRow(string html, string text, string id)
        {
            // A label with exactly this text is tried first; otherwise the last ">text<" on the
            // page is used, because filter lists that show the same text come before the rows.
            int label = html.IndexOf(">" + text + "</label>", StringComparison.Ordinal);
            int at = label >= 0 ? label : html.LastIndexOf(">" + text + "<", StringComparison.Ordinal);
            Assert.True(at >= 0, text + " is not listed");
            // Collects full control names ending in "$" plus the id, both from name attributes and
            // from __doPostBack calls, whose quote is html-encoded as &#39;.
            var names = Regex.Matches(html, "(?:name=\"|__doPostBack\\(&#39;)([^\"&]+\\$" + id + ")[\"&]").Cast<Match>();
            // A box comes before its text, so the last name before it is taken; for any other id
            // the first name after it is taken. If no name matches, First or Last throws.
            return (id.StartsWith("chk") ? names.Last(m => m.Index < at) : names.First(m => m.Index > at)).Groups[1].Value;
        }

        /// <summary>Chooses the entry <paramref name="text"/> in the list's filter <paramref name="list"/>, so that the grid shows that row alone.</summary>
        private static void Filter(Browser admin, string list, string text)
        {
            // Looks up the numeric value of the option whose text matches; if there is no such
            // option, an empty value is posted.
            string value = Regex.Match(admin.Html, "<option[^>]*value=\"(\\d+)\">" + Regex.Escape(text) + "</option>").Groups[1].Value;
            admin.PostBack("$target:" + list, new Dictionary<string, string> { { list, value } });
        }

        /// <summary>Fills the event form in with one day from 19:00 to 21:30, 20 places at 10.00, and saves it; returns its id.</summary>
        private static int SaveNewEvent(Browser admin, string name, DateTime day, IDictionary<string, string> more = null)
        {
            // The form is opened here again; callers that open it beforehand do so only to read
            // box names from its html.
            Open(admin, "AddEditEvent");
            var fields = new Dictionary<string, string>
            {
                { "AddEditEvent$txtEventName", name }, { "AddEditEvent$calStartEvent", Day(day) }, { "AddEditEvent$eventStartTime", "19:00" },
                { "AddEditEvent$calEndEvent", Day(day) }, { "AddEditEvent$eventEndTime", "21:30" },
                { "AddEditEvent$txtSpacesAvailable", "20" }, { "rpPricingTiers$ctl00$txtTierCost", "10" }
            };
            foreach (var field in more ?? new Dictionary<string, string>()) fields[field.Key] = field.Value;
            admin.PostBack("$target:cmdUpdate", fields);
            // After a save the address carries the new EventId; if it does not, int.Parse throws
            // and the test fails at this point.
            return int.Parse(Regex.Match(admin.Address.Query, "EventId=(\\d+)").Groups[1].Value);
        }

        /// <summary>The administrator's event list, searched for the test's word.</summary>
        private string AdminListed(Browser admin)
        {
            Open(admin, "AdminListEvents");
            // Returns the html of the search result, which lists only events whose names contain
            // the tag.
            return admin.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "AdminListEvents$txtEventName", tag } });
        }

        /// <summary>The visitors' event list between two days, searched for the test's word.</summary>
        private string ListedEvents(DateTime from, DateTime to)
        {
            // A new browser without the admin session sees the list as a visitor does.
            using (var visitor = new Browser())
            {
                visitor.Get("Default.aspx?tabid=1&PageId=EventListView");
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", tag }, { "calStartDate", Day(from) }, { "calEndDate", Day(to) } });
                return visitor.Html;
            }
        }

        [Fact]
        public void EventsAreCreatedWithLocationCategoryAndRecurrenceEditedAndListed()
        {
            using (var admin = ModuleSetup.Admin())
            {
                // The category and the location are created first, so that their boxes are on the
                // event form when the concert is saved.
                Open(admin, "AddCategoryAdmin");
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtCategoryName", "Category " + tag } });
                Open(admin, "AddEditLocation");
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtLocationName", "Hall " + tag } });

                Open(admin, "AddEditEvent");
                // The concert is six days after the Wednesday, and it gets the new location and
                // category by ticking the boxes in their rows.
                int concert = SaveNewEvent(admin, "Concert " + tag, wednesday.AddDays(6), new Dictionary<string, string>
                {
                    { InRow(admin.Html, "Hall " + tag, "chkLocation"), "on" }, { InRow(admin.Html, "Category " + tag, "chkCategory"), "on" }
                });
                // Yoga repeats every Wednesday and ends after 4 times: days 0, 7, 14 and 21 from
                // the Wednesday.
                int yoga = SaveNewEvent(admin, "Yoga " + tag, wednesday, new Dictionary<string, string>
                {
                    { "chkIsRecurringEvent", "on" }, { "recur", "rdOccurWeekly" }, { "chkWednesday", "on" }, { "txtEndAfter", "4" }
                });
                admin.Post(Handler + "&action=admin_save_recurring_exclude_date", new Dictionary<string, string> { { "eventId", yoga.ToString() }, { "ExcludeDate", Day(wednesday.AddDays(7)) } });
                Assert.Contains("{\"result\":true}", admin.Html);

                Open(admin, "AddEditEvent", "&EventId=" + concert);
                var form = Browser.FormFields(admin.Html);
                // Reopening the concert shows both boxes ticked, so both links were stored.
                Assert.Equal("on", form[InRow(admin.Html, "Hall " + tag, "chkLocation")]);
                Assert.Equal("on", form[InRow(admin.Html, "Category " + tag, "chkCategory")]);
                admin.PostBack("$target:cmdUpdate", new Dictionary<string, string> { { "AddEditEvent$txtEventName", "Gala " + tag }, { "AddEditEvent$eventStartTime", "18:30" } });

                // A successful update returns to the admin event list.
                Assert.Contains("PageId=AdminListEvents", admin.Address.Query);
                var adminList = AdminListed(admin);
                Assert.Contains("Gala " + tag, adminList);
                Assert.Contains(wednesday.AddDays(6).ToString("d MMMM yyyy", En) + " 6:30 PM", adminList);
                Assert.Contains("Yoga " + tag, adminList);
            }

            // The range runs from the day before the Wednesday to 40 days after it, so it covers
            // the concert and every yoga day.
            var listed = ListedEvents(wednesday.AddDays(-1), wednesday.AddDays(40));
            Assert.Contains("Gala " + tag, listed);
            // The old name is gone from the visitors' list, so the rename replaced the name
            // instead of adding an event.
            Assert.DoesNotContain("Concert " + tag, listed);
            // Singleline lets the lazy .*? cross lines from each Yoga entry to the date of its
            // notificationStartDate element, and the group keeps the date without the weekday.
            var yogaDays = Regex.Matches(listed, "Yoga " + tag + "<.*?notificationStartDate'>[A-Za-z]+, (\\d+ [A-Za-z]+ \\d{4})", RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { 0, 14, 21 }.Select(d => wednesday.AddDays(d).ToString("d MMMM yyyy", En)), yogaDays);
        }

        [Fact]
        public void PriceTiersAndEarlyBirdDiscountsAreKept()
        {
            using (var admin = ModuleSetup.Admin())
            {
                // SaveNewEvent leaves the browser on the saved event's edit page, so the postback
                // below updates that event.
                int id = SaveNewEvent(admin, "Tiers " + tag, wednesday);
                // Row ctl00 is the first price tier and row ctl01 the second; the second tier has
                // a sort order, discount bands and an expiry, and early-bird row ctl00 runs from
                // 60 to 30 with a discount of 2.5.
                admin.PostBack("$target:cmdUpdate", new Dictionary<string, string>
                {
                    { "rpPricingTiers$ctl00$txtTierName", "Adult" }, { "rpPricingTiers$ctl01$txtTierName", "Child" }, { "rpPricingTiers$ctl01$txtTierCost", "6" },
                    { "rpPricingTiers$ctl01$txtSortOrder", "2" }, { "chkDiscountBands", "on" }, { "rpPricingTiers$ctl01$txtAdditionalCost", "4.5" },
                    { "rpPricingTiers$ctl01$txtAdditionalCostQty", "3" }, { "rpPricingTiers$ctl01$txtExpires", "10" },
                    { "chkEarlyBird", "on" }, { "rpEarlyBirdPricing$ctl00$txtStartWindow", "60" }, { "rpEarlyBirdPricing$ctl00$txtEndWindow", "30" },
                    { "rpEarlyBirdPricing$ctl00$txtDiscount", "2.5" }
                });

                Open(admin, "AddEditEvent", "&EventId=" + id);
                var fields = Browser.FormFields(admin.Html);
                Func<string, string> field = name => fields[Browser.FieldName(fields, name)];
                // Amounts are shown again with two decimals: "10" comes back as "10.00", "6" as
                // "6.00" and "4.5" as "4.50", while whole counts stay as they were entered.
                Assert.Equal(new[] { "Adult", "10.00", "Child", "6.00", "2", "4.50", "3", "10" }, new[] { "ctl00$txtTierName", "ctl00$txtTierCost",
                    "ctl01$txtTierName", "ctl01$txtTierCost", "ctl01$txtSortOrder", "ctl01$txtAdditionalCost", "ctl01$txtAdditionalCostQty", "ctl01$txtExpires" }
                    .Select(n => field("rpPricingTiers$" + n)));
                // The row after the two saved tiers has no name, so no third tier was stored.
                Assert.Equal("", field("rpPricingTiers$ctl02$txtTierName"));
                Assert.Equal(new[] { "on", "60", "30", "2.50" }, new[] { "chkEarlyBird", "rpEarlyBirdPricing$ctl00$txtStartWindow",
                    "rpEarlyBirdPricing$ctl00$txtEndWindow", "rpEarlyBirdPricing$ctl00$txtDiscount" }.Select(field));

                // without the box ticked the discounts go
                admin.PostBack("$target:cmdUpdate", new Dictionary<string, string> { { "chkEarlyBird", null } });
                // The event is reopened so the check reads the stored discounts and not the
                // response to the save.
                Open(admin, "AddEditEvent", "&EventId=" + id);
                fields = Browser.FormFields(admin.Html);
                Assert.Equal("", field("rpEarlyBirdPricing$ctl00$txtDiscount"));
            }
        }

        private static byte[] Png(Color color)
        {
            // Every image is 40 by 30 pixels filled with a single colour, so the given colour
            // alone decides the picture.
            using (var bitmap = new Bitmap(40, 30))
            using (var stream = new MemoryStream())
            {
                // The graphics object is disposed before the save, once the fill has been drawn on
                // the bitmap.
                using (var graphics = Graphics.FromImage(bitmap)) graphics.Clear(color);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>Sends a file as the upload frame's form does, to the handler its page names.</summary>
        private static void Upload(Browser admin, string framePage, int eventId, string file, byte[] content)
        {
            // The frame page is fetched first, so the postback that follows goes to the form and
            // handler that page names.
            admin.Get($"DesktopModules/EventPlannerModule/{framePage}.aspx?eventId={eventId}&portalId=0&tabModuleId=11");
            // The file is posted in the "files[]" field with its name and bytes.
            admin.PostBack(null, null, "files[]", file, content);
        }

        [Fact]
        public void GalleryImagesAndDownloadsAreUploadedCaptionedOrderedAndDeleted()
        {
            using (var admin = ModuleSetup.Admin())
            {
                int id = SaveNewEvent(admin, "Gallery " + tag, wednesday);
                Upload(admin, "EventImageUploader", id, "stage" + tag + ".png", Png(Color.Red));
                // The handler answers with JSON whose files array begins with the uploaded name.
                Assert.StartsWith("{\"files\":[{\"Thumbnail_url\":null,\"Name\":\"stage" + tag + ".png\"", admin.Html);
                Upload(admin, "EventImageUploader", id, "crowd" + tag + ".png", Png(Color.Blue));
                // an event of another module takes no image or download through this module's rights
                InProcess.Request();
                int elsewhere = InProcess.SaveEvent(InProcess.NewModuleId(), "Elsewhere " + tag, wednesday).EventId;
                Upload(admin, "EventImageUploader", elsewhere, "away" + tag + ".png", Png(Color.Green));
                Assert.DoesNotContain("away" + tag, admin.Html);
                Upload(admin, "EventDigitalDownloadUploader", elsewhere, "away" + tag + ".pdf", System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 away"));
                Assert.DoesNotContain("away" + tag, admin.Html);

                admin.Get(Handler + "&action=admin_gallery_list&eventId=" + id);
                // The gallery list carries each image's id in a rev attribute; two uploads give
                // two ids, in list order.
                var images = Regex.Matches(admin.Html, "rev=\"(\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                Assert.Equal(2, images.Count);
                admin.Post(Handler + "&action=admin_gallery_image_update_caption", new Dictionary<string, string> { { "imageId", images[0] }, { "caption", "Stage " + tag } });
                admin.Post(Handler + "&action=admin_gallery_image_update_caption", new Dictionary<string, string> { { "imageId", images[1] }, { "caption", "Crowd " + tag } });
                // The sort order lists the ids separated by pipes with a trailing pipe, the second
                // image first, so the captions read back as Crowd then Stage.
                admin.Post(Handler + "&action=admin_gallery_image_update_sort_order", new Dictionary<string, string> { { "eventId", id.ToString() }, { "sortOrder", images[1] + "|" + images[0] + "|" } });

                Open(admin, "AddEditEvent", "&EventId=" + id);
                Assert.Equal(new[] { "Crowd " + tag, "Stage " + tag }, Regex.Matches(admin.Html, "cvImageTitleCaption\">([^<]+)<").Cast<Match>().Select(m => m.Groups[1].Value));
                admin.Post(Handler + "&action=admin_delete_image", new Dictionary<string, string> { { "imageId", images[1] } });
                Open(admin, "AddEditEvent", "&EventId=" + id);
                Assert.Equal(new[] { "Stage " + tag }, Regex.Matches(admin.Html, "cvImageTitleCaption\">([^<]+)<").Cast<Match>().Select(m => m.Groups[1].Value));
                // The Stage image's src is taken without its leading slash and fetched, to check
                // that the stored file is served as a PNG.
                admin.Get(Regex.Match(admin.Html, "<img src=\"/(Portals/0/[^\"]+)\" alt=\"Stage").Groups[1].Value);
                Assert.Equal("image/png", admin.ContentType);

                Upload(admin, "EventDigitalDownloadUploader", id, tag + ".pdf", System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 programme"));
                // a file of the same name for another event is a file of its own
                int other = SaveNewEvent(admin, "Other " + tag, wednesday);
                Upload(admin, "EventImageUploader", other, "stage" + tag + ".png", Png(Color.Green));
                // Single also checks that each event holds exactly one image, so the second upload
                // with the same name went to the other event and was stored under a different
                // name.
                Assert.NotEqual(Model.Images.EventImage.GetEventImages(id).Single().ImageUrl, Model.Images.EventImage.GetEventImages(other).Single().ImageUrl);
                Upload(admin, "EventDigitalDownloadUploader", other, tag + ".pdf", System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 other"));
                Assert.NotEqual(Model.EventDigitalDownload.GetAllEventDigitalDownloads(id).Single().FileName, Model.EventDigitalDownload.GetAllEventDigitalDownloads(other).Single().FileName);
                Open(admin, "DigitalDownloadsAdmin", "&EventId=" + id);
                Assert.Contains(">" + tag + ".pdf<", admin.Html);
                // The delete link comes after the file name in its grid row, so InRow picks the
                // first lnkDelete after the name.
                admin.PostBack("$target:" + InRow(admin.Html, tag + ".pdf", "lnkDelete"));
                Assert.DoesNotContain(tag + ".pdf", admin.Html);
            }
        }

        [Fact]
        public void CategoriesAndLocationsAreAddedEditedAndDeletedAndEventsOutliveTheirLocation()
        {
            using (var admin = ModuleSetup.Admin())
            {
                Open(admin, "AddCategoryAdmin");
                // After the save the grid is filtered to the new category, so the edit link found
                // by InRow is in its row.
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtCategoryName", "Talks " + tag } });
                Filter(admin, "ddlEventCategory", "Talks " + tag);
                admin.PostBack("$target:" + InRow(admin.Html, "Talks " + tag, "lnkEdit"));
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtCategoryName", "Lectures " + tag } });
                Assert.Contains("PageId=ListCategoryAdmin", admin.Address.Query);
                // The rename replaced the old name, and the save returns to the category list.
                Assert.DoesNotContain("Talks " + tag, admin.Html);
                Filter(admin, "ddlEventCategory", "Lectures " + tag);
                admin.PostBack("$target:" + InRow(admin.Html, "Lectures " + tag, "lnkDelete"));
                Assert.DoesNotContain("Lectures " + tag, admin.Html.Substring(admin.Html.IndexOf("grdCategories", StringComparison.Ordinal)));
                Open(admin, "ListCategoryAdmin");
                Assert.DoesNotContain("Lectures " + tag, admin.Html);

                Open(admin, "AddEditLocation");
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtLocationName", "Pier " + tag }, { "txtLatitude", "50.8225" }, { "txtLongitude", "-0.1372" } });
                Filter(admin, "ddlLocations", "Pier " + tag);
                Assert.Contains("50.8225", admin.Html);
                admin.PostBack("$target:" + InRow(admin.Html, "Pier " + tag, "lnkEdit"));
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtLocationName", "West Pier " + tag }, { "txtLatitude", "50.8217" } });
                Assert.Contains("PageId=AdminListLocations", admin.Address.Query);
                Filter(admin, "ddlLocations", "West Pier " + tag);
                Assert.Contains("50.8217", admin.Html);
                Assert.Contains("-0.1372", admin.Html);

                Open(admin, "AddEditEvent");
                // The event is saved with the renamed location ticked, and the location is deleted
                // after that.
                int id = SaveNewEvent(admin, "Pier Walk " + tag, wednesday, new Dictionary<string, string> { { InRow(admin.Html, "West Pier " + tag, "chkLocation"), "on" } });
                Open(admin, "AdminListLocations");
                Filter(admin, "ddlLocations", "West Pier " + tag);
                admin.PostBack("$target:" + InRow(admin.Html, "West Pier " + tag, "lnkDelete"));
                Open(admin, "AdminListLocations");
                Assert.DoesNotContain("West Pier " + tag, admin.Html);

                // With its location deleted, the event is still in the admin list and its edit
                // form still opens.
                Assert.Contains("Pier Walk " + tag, AdminListed(admin));
                Open(admin, "AddEditEvent", "&EventId=" + id);
                Assert.Contains("Pier Walk " + tag, admin.Html);
            }
        }

        [Fact]
        public void EventsAreRelatedAndTheRelationRemoved()
        {
            using (var admin = ModuleSetup.Admin())
            {
                int id = SaveNewEvent(admin, "Opera " + tag, wednesday);
                SaveNewEvent(admin, "Ballet " + tag, wednesday.AddDays(1));

                Open(admin, "RelatedEventsAdmin", "&EventId=" + id);
                // The search is in lower case and still finds Ballet; the event being edited is
                // not offered as a match.
                admin.PostBack("$target:LinkButton1", new Dictionary<string, string> { { "RelatedEventsAdmin$txtEventName", "ballet " + tag } });
                Assert.DoesNotContain(">Opera " + tag + "<", admin.Html);
                // The box comes before the event name in its row; ticking it and adding puts
                // Ballet into the grid that follows gvRelatedProducts.
                admin.PostBack("$target:lnkAddRelated", new Dictionary<string, string> { { InRow(admin.Html, "Ballet " + tag, "chkAssign"), "on" } });
                Assert.Contains("Ballet " + tag, admin.Html.Substring(admin.Html.IndexOf("gvRelatedProducts", StringComparison.Ordinal)));

                // The page is reopened so the check reads the stored relation; the delete box is
                // then ticked in Ballet's row.
                Open(admin, "RelatedEventsAdmin", "&EventId=" + id);
                Assert.Contains("Ballet " + tag, admin.Html);
                admin.PostBack("$target:lnkDelete", new Dictionary<string, string> { { InRow(admin.Html, "Ballet " + tag, "chkDelete"), "on" } });
                Open(admin, "RelatedEventsAdmin", "&EventId=" + id);
                Assert.DoesNotContain("Ballet " + tag, admin.Html);
            }
        }

        [Fact]
        public void EventIsDuplicatedAndTheCopyDeleted()
        {
            using (var admin = ModuleSetup.Admin())
            {
                int id = SaveNewEvent(admin, "Original " + tag, wednesday);
                // The duplicate opens with its own EventId in the address, and its form holds the
                // original's name and price.
                admin.PostBack("$target:cmdDuplicate");
                int copy = int.Parse(Regex.Match(admin.Address.Query, "EventId=(\\d+)").Groups[1].Value);
                Assert.NotEqual(id, copy);
                var fields = Browser.FormFields(admin.Html);
                Assert.Equal("Original " + tag, fields[Browser.FieldName(fields, "AddEditEvent$txtEventName")]);
                Assert.Equal("10.00", fields[Browser.FieldName(fields, "rpPricingTiers$ctl00$txtTierCost")]);

                // The search finds two events with the same name, the original and the copy.
                Assert.Equal(2, Regex.Matches(AdminListed(admin), ">Original " + tag + "<").Count);
                Open(admin, "AddEditEvent", "&EventId=" + copy);
                admin.PostBack("$target:lnkDelete");
                Assert.Contains("PageId=AdminListEvents", admin.Address.Query);
                // Deleting the copy returns to the list and leaves the original as the only match.
                Assert.Equal(1, Regex.Matches(AdminListed(admin), ">Original " + tag + "<").Count);
            }
        }

        [Fact]
        public void EventEndingBeforeItStartsIsRefused()
        {
            using (var admin = ModuleSetup.Admin())
            {
                Open(admin, "AddEditEvent");
                // The end date is the day before the start date, and no times are posted.
                admin.PostBack("$target:cmdUpdate", new Dictionary<string, string>
                {
                    { "AddEditEvent$txtEventName", "Backwards " + tag }, { "AddEditEvent$calStartEvent", Day(wednesday.AddDays(1)) },
                    { "AddEditEvent$calEndEvent", Day(wednesday) }, { "AddEditEvent$txtSpacesAvailable", "20" }, { "rpPricingTiers$ctl00$txtTierCost", "10" }
                });
                Assert.Contains("The event can't end before it starts.", admin.Html);
                Assert.DoesNotContain("EventId=", admin.Address.Query);

                Assert.DoesNotContain("Backwards " + tag, AdminListed(admin));
            }
        }
    }
}
