/*
 * Drives the admin menu's setup pages on one module and checks each result through the model
 * classes or what a visitor sees. The constructor saves that module's settings once for the whole
 * run, under a lock. Each test tags its data with a per-instance random tag. Admin pages are
 * reached with Page and links inside them with Link. Questions are added with AddQuestion, which
 * works from any question list. The tax test makes its booking through the model and then updates
 * it through the handler as the bookings page does, reading the tax back from the stored booking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Jobs
{
    // The setup pages of the admin menu: registration questions and their templates, custom attributes and entities, tax
    // and VAT, the template files, XML backup and restore, and the events CSV. They run on page 21 ("Setup Desk", module
    // 21, tab-module 31), whose store country the tax test moves to Germany; backups are restored on "Bookings Desk" (module 7).
    public class SetupAdminTests
    {
        /// <summary>
        /// Desk is both page id and module id. DeskTabModule is the tab-module id the handler calls
        /// need.
        /// </summary>
        private const int Desk = 21, DeskTabModule = 31;
        /// <summary>
        /// The lock and the static flag make the one-off settings save happen once per process,
        /// even if instances are built on several threads.
        /// </summary>
        private static readonly object DeskLock = new object();
        private static bool deskReady;
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public SetupAdminTests()
        {
            InProcess.Request();
            lock (DeskLock)
            {
                // Later instances return at once. The flag is set only after the save succeeds, so
                // a setup that throws is tried again by the next test.
                if (deskReady) return;
                ModuleSetup.EnsureConfigured();
                using (var admin = ModuleSetup.Admin())
                    ModuleSetup.SaveSettings(admin, Desk, Desk);
                deskReady = true;
            }
        }

        /// <summary>
        /// Builds an edit address, e.g. Page("TaxVatAdmin") gives
        /// Default.aspx?tabid=21&amp;mid=21&amp;ctl=Edit&amp;PageId=TaxVatAdmin. The module
        /// argument sets both tabid and mid, and the query is appended as given.
        /// </summary>
        private static string Page(string pageId, string query = "", int module = Desk)
        {
            return $"Default.aspx?tabid={module}&mid={module}&ctl=Edit&PageId={pageId}{query}";
        }

        /// <summary>The address a hyperlink of the page leads to.</summary>
        private static string Link(string html, string id)
        {
            // Takes the opening a tag whose id ends with the given id, whatever precedes it. Then
            // its href, without a leading slash and HTML-decoded so &amp; becomes &. No match
            // gives an empty string.
            var a = Regex.Match(html, "<a[^>]*id=\"[^\"]*" + id + "\"[^>]*>").Value;
            return HttpUtility.HtmlDecode(Regex.Match(a, "href=\"/?([^\"]*)\"").Groups[1].Value);
        }

        /// <summary>Adds a question from a question list (an event's, the global or a template's) with its options, named and priced.</summary>
        private static void AddQuestion(Browser admin, string list, string question, string type, bool required, params (string name, string price)[] options)
        {
            // The list is opened first so its add link, which carries the list's context, can be
            // followed.
            admin.Get(list);
            admin.Get(Link(admin.Html, "hypAddNewQuestion"));
            var changes = new Dictionary<string, string> { { "txtQuestion", question }, { "ddlControlType", type }, { "txtSortOrder", "1" } };
            if (required) changes["chkIsRequired"] = "on";
            for (int i = 0; i < options.Length; i++)
            {
                // Option rows are named from ctl01 with two digits, e.g. the first option's name
                // field is gvQuestionOptions$ctl01$txtOptionName and the tenth's uses ctl10.
                changes[$"gvQuestionOptions$ctl{i + 1:00}$txtOptionName"] = options[i].name;
                changes[$"gvQuestionOptions$ctl{i + 1:00}$txtPriceAdjustment"] = options[i].price;
            }
            admin.PostBack("$target:lnkSave", changes);
            // After saving, the list page shows the new question.
            Assert.Contains(question, admin.Html);
        }

        private static EventBooking Booking(Event ev, string country, string region)
        {
            // Save returns the new address id, which becomes the booking's billing address.
            var address = new UserAddress { FirstName = "Ann", Surname = "Buyer", EmailAddress = "ann@example.com", Country = country, Region = region };
            var booking = new EventBooking { EventId = ev.EventId, ModuleId = Desk, UserId = -1, EventStartDate = ev.EventStartDate, EventEndDate = ev.EventEndDate,
                BillingAddressId = address.Save(), NumberOfPlaces = 1, DateBookingMade = DateTime.Now, PaymentStatusId = (int)PaymentStatus.Processing, TotalCost = 1m };
            // The booking keeps its new id so the handler can update it later.
            booking.BookingId = booking.Save();
            return booking;
        }

        /// <summary>Changes a booking's subtotal and buyer's address as the bookings page does; the tax is worked out anew. Returns it.</summary>
        private static decimal UpdateBooking(Browser admin, EventBooking booking, decimal subtotal, string country, string state)
        {
            // Posts every field the bookings page sends for an update; only the subtotal, country
            // and state differ between calls.
            var fields = new Dictionary<string, string>
            {
                { "action", "admin_customer_booking_update" }, { "portalId", "0" }, { "tabId", Desk.ToString() }, { "tabModuleId", DeskTabModule.ToString() },
                { "moduleId", Desk.ToString() }, { "language", "en-US" }, { "bookingId", booking.BookingId.ToString() }, { "answers", "[]" }, { "guestId", "0" },
                { "title", "" }, { "address1", "1 Main St" }, { "address2", "" }, { "city", "Town" }, { "companyName", "" }, { "country", country },
                { "firstName", "Ann" }, { "surname", "Buyer" }, { "phone", "" }, { "zipCode", "1" }, { "state", state }, { "Email", "ann@example.com" },
                { "fax", "" }, { "mobile", "" }, { "Subtotal", subtotal.ToString("0.00") }
            };
            // The handler answers only with a result flag. The tax is read from the stored booking
            // afterwards.
            Assert.Equal("{\"result\":true}", admin.Post("DesktopModules/EventPlannerModule/EventPlannerHandler.ashx?alias=127.0.0.1", fields));
            return EventBooking.GetUserBooking(booking.BookingId).Tax;
        }

        [Fact]
        public void EventAndGlobalQuestionsAreAskedAndAChosenOptionAddsItsPrice()
        {
            var ev = InProcess.SaveEvent(Desk, "Dinner " + tag, DateTime.Today.AddDays(40));
            new EventPriceTier { EventId = ev.EventId, TierName = "Adult", CostPerPlace = 40m, SortOrder = 1 }.Save();
            using (var admin = ModuleSetup.Admin())
            {
                // Mode 0 with the event id adds to the event's own list, and mode 1 without one
                // adds to the global list.
                AddQuestion(admin, Page("EventSignUpQuestionsAdmin", "&SignUpQuestionMode=0&EventId=" + ev.EventId), "Meal " + tag, "DropDownList", true,
                    ("Fish", "5"), ("Beef", "7.50"));
                AddQuestion(admin, Page("EventSignUpQuestionsAdmin", "&SignUpQuestionMode=1"), "Heard of us " + tag, "TextBox", false, ("Answer", ""));
            }
            // Reads back what the event asks, its own and the global questions, for the ids the
            // sign-up form uses.
            var asked = EventController.GetEventByEventId(ev.EventId).SignUpQuestions(true, false);
            var meal = asked.Single(q => q.QuestionName == "Meal " + tag);
            var heard = asked.Single(q => q.QuestionName == "Heard of us " + tag);

            using (var user = new Browser().SignIn("user", "user"))
            {
                string page = $"Default.aspx?tabid={Desk}";
                user.Get(page + "&PageId=SignUpToEvent&EventId=" + ev.EventId);
                Assert.Contains("Heard of us " + tag, user.Html);
                Assert.Contains("Beef (+$7.50)", user.Html);
                // The meal dropdown's name is generated, so it is found by its class, which
                // carries the question id.
                string mealList = Regex.Match(user.Html, "<select name=\"([^\"]+)\"[^>]*class=\"form-control SignUpQuestion" + meal.SignUpQuestionId + "\"").Groups[1].Value;
                // Picking the second option, priced 7.50, on the 40 adult tier gives 47.50,
                // checked below.
                BookingTests.Register(user, ev, new Dictionary<string, string> { { "txtEmailAddress", "user@example.com" },
                    { mealList, meal.QuestionOptions[1].SignUpQuestionOptionId.ToString() }, { "selmeZaEventSignUpOptionId" + heard.QuestionOptions[0].SignUpQuestionOptionId, "A friend" } }, page);
                Assert.Contains("$47.50", user.Html);
            }
        }

        [Fact]
        public void QuestionTemplateIsMadeFilledRenamedAndAppliedToAnEvent()
        {
            var ev = InProcess.SaveEvent(Desk, "Templated " + tag, DateTime.Today.AddDays(41));
            using (var admin = ModuleSetup.Admin())
            {
                admin.Get(Page("AdminManageSignUpQuestionsTemplates"));
                admin.Get(Link(admin.Html, "hypAddNewTemplate"));
                admin.PostBack("$target:lnkSave", new Dictionary<string, string> { { "txtTemplateName", "Dinner set " + tag } });
                // Saving a new template moves to its page, whose address carries the TemplateId.
                string templateId = Regex.Match(admin.Address.Query, "TemplateId=(\\d+)").Groups[1].Value;
                // The question is added from the template's own page, so the current address
                // serves as the list.
                AddQuestion(admin, admin.Address.PathAndQuery.TrimStart('/'), "Dietary needs " + tag, "TextArea", false, ("Any", ""));
                // Saving again with another name renames the template, and its list then shows the
                // new name.
                admin.PostBack("$target:lnkSave", new Dictionary<string, string> { { "txtTemplateName", "Dinner menu " + tag } });
                Assert.Contains(">Dinner menu " + tag + "<", admin.Get(Page("AdminManageSignUpQuestionsTemplates")));

                admin.Get(Page("AddEditEvent", "&EventId=" + ev.EventId));
                // The template is applied by its id when the event is saved, posted together with
                // a fixed cost.
                admin.PostBack("$target:cmdUpdate", new Dictionary<string, string> { { "ddlSignUpQuestionTemplate", templateId }, { "charge", "rdFixedCost" }, { "txtFixedRate", "20" } });
            }

            Assert.Contains(EventController.GetEventByEventId(ev.EventId).SignUpQuestions(true, false), q => q.QuestionName == "Dietary needs " + tag);
            // a template's questions (kept with EventId -1) are no module's global questions, not even module 1's
            Assert.DoesNotContain(EventSignUpQuestion.GetAllGlobalEventSignUpQuestions(-1, false), q => q.QuestionName == "Dietary needs " + tag);
        }

        [Fact]
        public void CustomAttributeAndEntityValuesSetOnAnEventAreOfferedAsCalendarFilters()
        {
            var ev = InProcess.SaveEvent(Desk, "Ball " + tag, DateTime.Today.AddDays(42));
            using (var admin = ModuleSetup.Admin())
            {
                admin.Get(Page("AdminCustomEventAttributes"));
                // An attribute with filtering on is offered as a calendar filter once an event has
                // a value for it.
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtAttributeName", "Dress " + tag }, { "chkSupportsFiltering", "on" } });
                admin.Get(Page("AdminCustomEventEntities"));
                admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtEntityName", "Audience " + tag } });
                // Opens the new entity's values, where each following save adds one value.
                admin.PostBack("$target:lnkValues");
                foreach (var (value, order) in new[] { ("Adults", "1"), ("Children", "2") })
                    admin.PostBack("$target:lnlSave", new Dictionary<string, string> { { "txtEntityValue", value + " " + tag }, { "txtSortOrder", order } });

                admin.Get(Page("AddEditEvent", "&EventId=" + ev.EventId));
                // Finds the Children checkbox on the event page: group 1 is its field name, group
                // 2 its value.
                var children = Regex.Match(admin.Html, "name=\"([^\"]*chkEntityValues\\$\\d+)\" value=\"(\\d+)\"[^>]*>\\s*<label[^>]*>Children " + tag).Groups;
                // Sets the attribute value, which contains a colon, and ticks only Children among
                // the entity values.
                admin.PostBack("$target:cmdUpdate", new Dictionary<string, string> { { "txtAttributeValue", "Black: tie " + tag }, { children[1].Value, children[2].Value }, { "charge", "rdFixedCost" }, { "txtFixedRate", "20" } });
            }

            using (var visitor = new Browser())
            {
                visitor.Get($"Default.aspx?tabid={Desk}&PageId=Calendar");
                Assert.Contains(">Adults " + tag + "</option>", visitor.Html);
                Assert.Contains(">Children " + tag + "</option>", visitor.Html);
                Assert.Contains(">Black: tie " + tag + "</option>", visitor.Html);
            }
            int childrenId = Data.CustomEntityValue.All().Single(v => v.EntityValue == "Children " + tag).Id;
            // Only the Children value is linked to the event, by its value id.
            Assert.Equal(new[] { childrenId }, EventController.GetEventByEventId(ev.EventId).SupportedCustomEntities.Select(x => x.EntityValueId));

            // the value is taken off the events from the attribute's page, colon and all
            using (var admin = ModuleSetup.Admin())
            {
                admin.Get(Page("AdminCustomEventAttributes"));
                // Opens the first attribute's values and deletes the first row, ctl00.
                admin.PostBack("$target:lnkEdit");
                admin.PostBack("$target:rpAttributeValues$ctl00$lnkDelete");
            }
            using (var visitor = new Browser())
                Assert.DoesNotContain("Black: tie " + tag, visitor.Get($"Default.aspx?tabid={Desk}&PageId=Calendar"));
        }

        [Fact]
        public void BookingTaxFollowsTheStateTableTheFlatRateAndThenEuVat()
        {
            var ev = InProcess.SaveEvent(Desk, "Taxed " + tag, DateTime.Today.AddDays(43));
            // The booking starts out in California. Each later update changes its country, state
            // and subtotal.
            var booking = Booking(ev, "United States", "California");
            using (var admin = ModuleSetup.Admin())
            {
                // US as store country brings up the US tax options.
                ModuleSetup.SaveSettings(admin, Desk, Desk, new Dictionary<string, string> { { "ddlStoreCountry", "US" } });
                admin.Get(Page("TaxVatAdmin"));
                admin.PostBack("$target:ddlTaxOptions", new Dictionary<string, string> { { "ddlTaxOptions", "Tax_Tables" } });
                // California at 0.0725: a 100 subtotal gives 7.25.
                admin.PostBack("$target:Linkbutton1", new Dictionary<string, string> { { "ddlTaxTableState", "CA" }, { "txtTaxRate", "0.0725" } });
                Assert.Equal(7.25m, UpdateBooking(admin, booking, 100m, "United States", "California"));
                // Oregon has no row in the table, so its tax is 0.
                Assert.Equal(0m, UpdateBooking(admin, booking, 110m, "United States", "Oregon"));

                admin.Get(Page("TaxVatAdmin"));
                admin.PostBack("$target:ddlTaxOptions", new Dictionary<string, string> { { "ddlTaxOptions", "Standard_Rate" } });
                admin.PostBack("$target:Linkbutton1", new Dictionary<string, string> { { "txtTaxRate", "0.08" } });
                // The flat rate 0.08 applies whatever the state: 200 gives 16.
                Assert.Equal(16m, UpdateBooking(admin, booking, 200m, "United States", "Oregon"));

                // Germany as store country brings up the VAT fields.
                ModuleSetup.SaveSettings(admin, Desk, Desk, new Dictionary<string, string> { { "ddlStoreCountry", "DE" } });
                admin.Get(Page("TaxVatAdmin"));
                Assert.Contains("txtStandardVatRate", admin.Html);
                admin.PostBack("$target:Linkbutton2", new Dictionary<string, string> { { "txtZeroVatRate", "0" }, { "txtReducedVatRate", "0.07" }, { "txtStandardVatRate", "0.19" } });
                // France at the standard 0.19: 300 gives 57.
                Assert.Equal(57m, UpdateBooking(admin, booking, 300m, "France", ""));
                // A buyer in the United States pays no VAT: 0.
                Assert.Equal(0m, UpdateBooking(admin, booking, 310m, "United States", "Oregon"));
            }
        }

        [Fact]
        public void EditedTemplateFileChangesTheEventPage()
        {
            var ev = InProcess.SaveEvent(Desk, "Templated page " + tag, DateTime.Today.AddDays(44));
            // The template file in the running site's copy. It is written back in finally, so
            // later pages see the unedited template.
            string file = Path.Combine(Site.Run, "site", "DesktopModules", "EventPlannerModule", "Template", "Layout", "EventDetailsPage.htm");
            string original = File.ReadAllText(file);
            try
            {
                using (var admin = ModuleSetup.Admin())
                {
                    admin.Get(Page("TemplatesAdmin"));
                    admin.PostBack("$target:ddlTemplates", new Dictionary<string, string> { { "ddlTemplates", "EventDetailsPage.htm" } });
                    // The heading is put before the original content, so the rest of the page
                    // stays as it was.
                    admin.PostBack("$target:lnkSave", new Dictionary<string, string> { { "txtTemplateContent", "<h2>Edited " + tag + "</h2>" + original } });
                    Assert.Contains("The template is saved.", admin.Html);
                }
                using (var visitor = new Browser())
                    Assert.Contains("<h2>Edited " + tag + "</h2>", visitor.Get($"Default.aspx?tabid={Desk}&EventId={ev.EventId}"));
            }
            finally
            {
                File.WriteAllText(file, original);
            }
        }

        [Fact]
        public void EventsCategoriesAndLocationsExportedAsXmlAreRestoredIntoAnotherModule()
        {
            const int BookingsDesk = 7;
            int category = new EventCategory { ModuleId = Desk, CategoryName = "Backed up " + tag, IsActive = true, EventColor = "", EventFontColor = "" }.Save();
            int location = new EventLocation { ModuleId = Desk, LocationName = "Backup hall " + tag }.Save();
            var kept = InProcess.SaveEvent(Desk, "Backed up event " + tag, DateTime.Today.AddDays(45));
            kept.CategoriesIdString = category + "|";
            kept.LocationIdString = location + "|";
            // The left-out event has no category or location, so the export filters must drop it.
            InProcess.SaveEvent(Desk, "Left out " + tag, DateTime.Today.AddDays(45));

            using (var admin = ModuleSetup.Admin())
            {
                var files = new Dictionary<string, byte[]>();
                foreach (var type in new[] { "Categories", "Locations", "Events" })
                {
                    admin.Get(Page("AdminBackupRestore"));
                    // Each type is exported with the category and location filters, and the
                    // downloaded file is kept from admin.Bytes.
                    admin.PostBack("$target:lnkExport", new Dictionary<string, string> { { "ddlExportDataType", type }, { "ddlCategories", category.ToString() }, { "ddlFilterLocations", location.ToString() } });
                    files[type] = admin.Bytes;
                }
                string events = Encoding.UTF8.GetString(files["Events"]);
                Assert.Contains("<EventName>Backed up event " + tag + "</EventName>", events);
                Assert.DoesNotContain("Left out " + tag, events);

                // The target module's settings are saved before anything is imported into it.
                ModuleSetup.SaveSettings(admin, BookingsDesk, BookingsDesk);
                foreach (var type in files.Keys)
                {
                    admin.Get(Page("AdminBackupRestore", "", BookingsDesk));
                    // Uploads each kept file with its data type chosen.
                    admin.PostBack("$target:lnkImport", new Dictionary<string, string> { { "ddlImportDataType", type } }, "fuImportFile", type + ".xml", files[type]);
                    Assert.Contains("All Data Imported", admin.Html);
                }
            }

            Assert.Contains(EventCategory.GetAllModuleCategories(BookingsDesk, true, false, false), c => c.CategoryName == "Backed up " + tag);
            Assert.Contains(EventLocation.GetAllLocations(BookingsDesk, true, false), l => l.LocationName == "Backup hall " + tag);
            var restored = EventController.GetAllEvents(BookingsDesk, true, null, null, false).Single(e => e.EventName == "Backed up event " + tag);
            // The restored event keeps the exported start date.
            Assert.Equal(kept.EventStartDate, restored.EventStartDate);
            // The source module still holds the event exactly once, so the restore neither moved
            // nor copied it there.
            Assert.Equal(1, EventController.GetAllEvents(Desk, true, null, null, false).Count(e => e.EventName == "Backed up event " + tag));
        }

        [Fact]
        public void EventsCsvIsExportedAndAnImportAddsTheEventItsCategoryAndPriceTiers()
        {
            // The quotes in the name check how the export escapes them.
            var quoted = InProcess.SaveEvent(Desk, "Say \"cheese\" " + tag, DateTime.Today.AddDays(46));
            string sku = "CSV-" + tag;
            // One row: the category path uses > between parent and child, tiers are name|price
            // pairs split by semicolons, the child tier has a third part, and the attraction
            // column is empty.
            string csv = "EventSku,EventName,EventDescription,AllDayEvent,EventStartDate,EventEndDate,SpacesAvailable,Category,PriceTier,Attraction\r\n"
                + $"{sku},Harbour cruise {tag},\"Sail past the lights of zeppelin{tag}\",False,3/14/2031 6:00:00 PM,3/14/2031 9:00:00 PM,40,\"Boats {tag}>Evening\",\"Adult|25;Child|12.5|2\",\r\n";
            using (var admin = ModuleSetup.Admin())
            {
                admin.Get(Page("ImportEventsAdmin"));
                admin.PostBack("$target:LinkButton1");
                // The export is decoded with Encoding.Default.
                string export = Encoding.Default.GetString(admin.Bytes);
                Assert.StartsWith("EventSku,EventName,EventSummary,", export);
                var line = export.Split(new[] { "\r\n" }, StringSplitOptions.None).Single(l => l.Contains(tag));
                // Every field is quoted and inner quotes are doubled. The sku expected is SKU-
                // followed by the module id.
                Assert.StartsWith("\"SKU-" + Desk + "\",\"Say \"\"cheese\"\" " + tag + "\",", line);
                // CsvSplit must read the quoted line back into all 27 columns, doubled quotes
                // included.
                Assert.Equal(27, BLL.Import.CsvParser.CsvSplit(line).Length);

                admin.Get(Page("ImportEventsAdmin"));
                admin.PostBack("$target:lnkUpload", null, "fileUpload", "events.csv", Encoding.UTF8.GetBytes(csv));
                Assert.Contains("The events are imported.", admin.Html);
            }

            var imported = EventController.GetAllEvents(Desk, true, null, null, false).Single(e => e.EventSku == sku);
            // "3/14/2031 6:00:00 PM" is read as 18:00 on 14 March 2031.
            Assert.Equal(new DateTime(2031, 3, 14, 18, 0, 0), imported.EventStartDate);
            // "Boats tag>Evening" becomes a parent and child category whose path is shown with
            // spaces around the >.
            Assert.Equal(new[] { "Boats " + tag + " > Evening" }, imported.GetCategories().Select(c => c.CategoryPathName));
            // The empty attraction column creates no unnamed attraction.
            Assert.DoesNotContain(Data.Attraction.GetAllAttractions(Desk, true), a => a.AttractionName == "");
            // Prices use 0.##, so 25 shows as 25 and 12.5 as 12.5. The child tier's third part
            // shows in neither name nor price.
            Assert.Equal(new[] { "Adult 25", "Child 12.5" }, EventPriceTier.GetAllEventTierPrices(imported.EventId).Select(t => t.TierName + " " + t.CostPerPlace.ToString("0.##")));
            using (var visitor = new Browser())
            {
                visitor.Get($"Default.aspx?tabid={Desk}&PageId=EventListView");
                // The search dates cover 2031, when the imported cruise takes place.
                visitor.PostBack("$target:lnkSearch", new Dictionary<string, string> { { "txtSearch", "zeppelin" + tag }, { "calStartDate", "1/1/2031" }, { "calEndDate", "12/31/2031" } });
                Assert.Contains("Harbour cruise " + tag, visitor.Html);
            }
        }

        [Fact]
        public void CsvLineThatCannotBeReadIsReportedAndTheRestImported()
        {
            string csv = "EventSku,EventName,AllDayEvent,EventStartDate,EventEndDate\r\n"
                + $"BAD-{tag},\"Unclosed \"quote,False,3/15/2031 6:00 PM,3/15/2031 9:00 PM\r\n"
                + $"GOOD-{tag},Fine {tag},False,3/16/2031 6:00 PM,3/16/2031 9:00 PM\r\n";
            using (var admin = ModuleSetup.Admin())
            {
                admin.Get(Page("ImportEventsAdmin"));
                admin.PostBack("$target:lnkUpload", null, "fileUpload", "events.csv", Encoding.UTF8.GetBytes(csv));
                // The unreadable row is reported by line number with its reason, and the import
                // goes on.
                Assert.Contains("Some rows were not imported:</strong><br/><br/>Line 2: Expecting comma<br/>", admin.Html);
            }
            var skus = EventController.GetAllEvents(Desk, true, null, null, false).Select(e => e.EventSku).ToList();
            Assert.Contains("GOOD-" + tag, skus);
            // The good row after the bad one is imported, and the bad one isn't.
            Assert.DoesNotContain("BAD-" + tag, skus);
        }
    }
}
