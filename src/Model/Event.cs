namespace EventPlannerModule.Model
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Net.Mail;
    using System.Text;

    using DotNetNuke.Common;
    using DotNetNuke.Common.Utilities;
    using DotNetNuke.Entities.Portals;
    using DotNetNuke.Entities.Users;
    using DotNetNuke.Framework;
    using DotNetNuke.Security.Roles;
    using DotNetNuke.Services.Localization;

    using EventPlannerModule.BLL;
    using EventPlannerModule.BLL.BackupRestore;
    using EventPlannerModule.BLL.RecurringEvents;
    using EventPlannerModule.BLL.Tax;
    using EventPlannerModule.Data;
    using EventPlannerModule.Extensions;
    using EventPlannerModule.Model.Images;
    using EventPlannerModule.Model.Interfaces;
    using EventPlannerModule.Model.SignUpToEvent;

    /// <summary>
    /// This class represents the object structure for an event.
    /// </summary>
    public class Event
    {
        private int eventId;

        private string eventName;

        private string eventDescription;

        private DateTime eventStartDate;

        private DateTime eventEndDate;

        private bool allDayEvent;

        private bool isRecurringEvent;

        /// <summary>
        /// Serialized recurrence settings. GetAllRecurringDates deserializes this into the settings
        /// type that matches RecurFrequency for daily, weekly, monthly and yearly events.
        /// </summary>
        private string recurringEventObject;

        private RecurEventFrequency recurFrequency;

        private int moduleId;

        /// <summary>
        /// Role a user must hold to view or sign up. When it is null,
        /// HasCurrentUserPermissionToViewEvent skips the role check once all categories pass.
        /// </summary>
        private int? dnnRoleId;

        /// <summary>
        /// Capacity per occurrence. NumberOfSpacesCurrentlyAvailable treats null as zero spaces
        /// unless a manual recurring date supplies its own count.
        /// </summary>
        private int? numberSpacesAvailable;

        private bool isDeleted;

        /// <summary>
        /// Legacy adult price. MigratePricing turns it into a price tier and then clears it.
        /// </summary>
        private decimal? costPerPlace;

        private int thePortalId;

        private int? maxNumberBookingPerPerson;

        private bool isActive;

        private int? applyRoleId;

        private int? applyRoleExpiryDays;

        private string eventSummary;

        private string eventColor;

        /// <summary>
        /// Legacy child price, which MigratePricing moves into a price tier alongside costPerPlace.
        /// </summary>
        private decimal? childCostPerPlace;

        private string eventSku;

        /// <summary>
        /// Legacy single category. The EventCategories getter moves it into the EVENT_CATEGORIES
        /// attribute list and then sets it to null.
        /// </summary>
        private int? categoryId;

        private bool allowRegistration;

        private bool allowReviews;

        /// <summary>
        /// Rebuilt from scratch on every SignUpQuestions call, so it only ever holds the result of
        /// the latest call.
        /// </summary>
        private List<EventSignUpQuestion> signUpQuestions = null;

        private IList<EventReview> reviews = null;

        private IList<RelatedEvent> relatedEvents = null;

        private IList<EventAttribute> attributes = null;

        private IList<EventTab> tabs = null;

        /// <summary>
        /// Starts as an empty list rather than null. RecurIgnoreDates treats an empty list as not
        /// yet loaded and parses the stored attribute again.
        /// </summary>
        private List<RecurringEventIgnoreDate> ignoreDates = new List<RecurringEventIgnoreDate>();

        /// <summary>
        /// Location cache for GetEventLocations. Manual recurring events rebuild it on each call
        /// because each occurrence can have its own location.
        /// </summary>
        private List<EventLocation> locations = null;

        private List<Attraction> attractions = null;

        /// <summary>
        /// Occurrence cache that GetAllRecurringDates fills once and then reuses for the life of
        /// the instance.
        /// </summary>
        private List<RecurringEventStartEndDates> dates = null;

        private IList<EventCustomEntitySupported> supportedCustomEntities = null;

        private IList<EarlyBirdDiscount> earlyBirdDiscounts = null;

        /// <summary>
        /// First early-bird discount IsOnSale found open. Once set, it is returned without checking
        /// its sale window again.
        /// </summary>
        private EarlyBirdDiscount currentEarlyBird = null;

        public Event()
        {
        }

        /// <summary>
        /// Copies only the scalar columns. Every lazily loaded list starts empty or null, so each
        /// new instance fetches its own attributes, locations and dates on first use. This includes
        /// the per-occurrence copies made in ShouldRecurringEventBeDisplayed.
        /// </summary>
        public Event(
            int eventId,
            string eventName,
            string eventDescription,
            DateTime eventStartDate,
            DateTime eventEndDate,
            bool allDayEvent,
            bool isRecurringEvent,
            string recurringEventObject,
            RecurEventFrequency recurFrequency,
            int moduleId,
            int? dnnRoleId,
            int? numberSpacesAvailable,
            bool isDeleted,
            decimal? costPerPlace,
            int thePortalId,
            int? maxNumberBookingPerPerson,
            bool isActive,
            int? applyRoleId,
            int? applyRoleExpiryDays,
            string eventSummary,
            string eventColor,
            decimal? childCostPerPlace,
            string eventSku,
            int? categoryId,
            bool allowRegistration,
            bool allowReviews)
        {
            this.eventId = eventId;
            this.eventName = eventName;
            this.eventDescription = eventDescription;
            this.eventStartDate = eventStartDate;
            this.eventEndDate = eventEndDate;
            this.allDayEvent = allDayEvent;
            this.isRecurringEvent = isRecurringEvent;
            this.recurringEventObject = recurringEventObject;
            this.recurFrequency = recurFrequency;
            this.moduleId = moduleId;
            this.dnnRoleId = dnnRoleId;
            this.numberSpacesAvailable = numberSpacesAvailable;
            this.isDeleted = isDeleted;
            this.costPerPlace = costPerPlace;
            this.thePortalId = thePortalId;
            this.maxNumberBookingPerPerson = maxNumberBookingPerPerson;
            this.isActive = isActive;
            this.applyRoleId = applyRoleId;
            this.applyRoleExpiryDays = applyRoleExpiryDays;
            this.eventSummary = eventSummary;
            this.eventColor = eventColor;
            this.childCostPerPlace = childCostPerPlace;
            this.eventSku = eventSku;
            this.categoryId = categoryId;
            this.allowRegistration = allowRegistration;
            this.allowReviews = allowReviews;
        }

        /// <summary>
        /// Early-bird discounts for this event. They are shared through the platform data cache for
        /// one hour under a key built from the event id, so other instances of the same event reuse
        /// one query.
        /// </summary>
        [BackupIgnore]
        public IList<EarlyBirdDiscount> EarlyDiscountDiscounts
        {
            get
            {
                // An empty local list counts as not loaded, so an event with no discounts goes
                // back to the data cache on every read.
                if (this.earlyBirdDiscounts == null || this.earlyBirdDiscounts.Count() == 0)
                {
                    string cacheName = string.Format("selmeza_event_early_bird_discounts{0}", this.EventId);

                    this.earlyBirdDiscounts = DataCache.GetCache<List<EarlyBirdDiscount>>(cacheName);
                    if (this.earlyBirdDiscounts == null)
                    {
                        // On a cache miss, all discounts are filtered by event id. The result is
                        // then stored, even when empty, with an absolute one-hour expiry.
                        this.earlyBirdDiscounts = EarlyBirdDiscount.All().Where(x => x.EventId == this.EventId).ToList();
                        DataCache.SetCache(cacheName, this.earlyBirdDiscounts, DateTime.Now.AddHours(1));
                    }
                }

                // Entries whose Id is zero or negative are left out of what callers see, although
                // the cached list still holds them.
                return this.earlyBirdDiscounts.Where(x => x.Id > 0).ToList();
            }
        }

        /// <summary>
        /// Custom entity values this event supports, loaded by event id. No shared cache is used,
        /// and an empty result is loaded again on each read.
        /// </summary>
        [BackupIgnore]
        public IList<EventCustomEntitySupported> SupportedCustomEntities
        {
            get
            {
                if (this.supportedCustomEntities == null || this.supportedCustomEntities.Count() == 0)
                {
                    this.supportedCustomEntities = EventCustomEntitySupported.All().Where(x => x.EventId == this.EventId).ToList();
                }

                return this.supportedCustomEntities;
            }
        }

        /// <summary>
        /// Not cached: each read calls GetAllEventTierPrices with this instance's start date. An
        /// occurrence copy therefore asks for tiers using its own start date.
        /// </summary>
        [BackupIgnore]
        public IList<EventPriceTier> PriceTiers
        {
            get
            {
                return EventPriceTier.GetAllEventTierPrices(this.EventId, true, this.EventStartDate);
            }
        }

        /// <summary>
        /// Joins the name to the start date formatted by FormatDate, so all-day events show the
        /// all-day pattern.
        /// </summary>
        [BackupIgnore]
        public string EventNameAndDateFormatted
        {
            get
            {
                return string.Format("{0} - {1}", this.EventName, this.FormatDate(this.EventStartDate));
            }
        }

        [BackupIgnore]
        public string EventNameAndStartDateFormattedWithId
        {
            get
            {
                return string.Format("{0} - {1} - {2}", this.EventName, this.FormatDate(this.EventStartDate), this.EventId);
            }
        }

        /// <summary>
        /// For recurring events the label shows the next future occurrence instead of the stored
        /// start date.
        /// </summary>
        [BackupIgnore]
        public string EventNameForamattedForRecurring
        {
            get
            {
                if (!this.IsRecurringEvent)
                {
                    return this.EventNameAndDateFormatted;
                }

                RecurringEventStartEndDates nextDates = this.GetNextDateEventWillRecurOn();

                // Year 1 marks the default struct that GetNextDateEventWillRecurOn returns when no
                // occurrence lies ahead. In that case the stored start date is used.
                if (nextDates.startDate.Year != 1)
                {
                    return string.Format("{0} - {1}", this.EventName, this.FormatDate(nextDates.startDate));
                }

                return this.EventNameAndDateFormatted;
            }
        }

        [TableRowIdentifier]
        public int ModuleId
        {
            get
            {
                return this.moduleId;
            }

            set
            {
                this.moduleId = value;
            }
        }

        [TableRowIdentifier]
        public int EventId
        {
            get
            {
                return this.eventId;
            }

            set
            {
                this.eventId = value;
            }
        }

        [TableRowIdentifier]
        public string EventName
        {
            get
            {
                return this.eventName;
            }

            set
            {
                this.eventName = value;
            }
        }

        [TableRowIdentifier]
        public string EventDescription
        {
            get
            {
                return this.eventDescription;
            }

            set
            {
                this.eventDescription = value;
            }
        }

        [TableRowIdentifier]
        public DateTime EventStartDate
        {
            get
            {
                return this.eventStartDate;
            }

            set
            {
                this.eventStartDate = value;
            }
        }

        [TableRowIdentifier]
        public DateTime EventEndDate
        {
            get
            {
                return this.eventEndDate;
            }

            set
            {
                this.eventEndDate = value;
            }
        }

        [TableRowIdentifier]
        public bool AllDayEvent
        {
            get
            {
                return this.allDayEvent;
            }

            set
            {
                this.allDayEvent = value;
            }
        }

        [TableRowIdentifier]
        public bool IsRecurringEvent
        {
            get
            {
                return this.isRecurringEvent;
            }

            set
            {
                this.isRecurringEvent = value;
            }
        }

        [TableRowIdentifier]
        public string RecurringEventObject
        {
            get
            {
                return this.recurringEventObject;
            }

            set
            {
                this.recurringEventObject = value;
            }
        }

        [TableRowIdentifier]
        public RecurEventFrequency RecurFrequency
        {
            get
            {
                return this.recurFrequency;
            }

            set
            {
                this.recurFrequency = value;
            }
        }

        [TableRowIdentifier]
        public int? NumberSpacesAvailable
        {
            get
            {
                return this.numberSpacesAvailable;
            }

            set
            {
                this.numberSpacesAvailable = value;
            }
        }

        [TableRowIdentifier]
        public int? DnnRoleId
        {
            get
            {
                return this.dnnRoleId;
            }

            set
            {
                this.dnnRoleId = value;
            }
        }

        [TableRowIdentifier]
        public bool IsDeleted
        {
            get
            {
                return this.isDeleted;
            }

            set
            {
                this.isDeleted = value;
            }
        }

        [Obsolete]
        [BackupIgnore]
        public decimal? CostPerPlace
        {
            get
            {
                return this.costPerPlace;
            }

            set
            {
                this.costPerPlace = value;
            }
        }

        [TableRowIdentifier]
        public int ThePortalId
        {
            get
            {
                return this.thePortalId;
            }

            set
            {
                this.thePortalId = value;
            }
        }

        [TableRowIdentifier]
        public int? MaxNumberOfBookingPerPerson
        {
            get
            {
                return this.maxNumberBookingPerPerson;
            }

            set
            {
                this.maxNumberBookingPerPerson = value;
            }
        }

        /// <summary>
        /// Kept for older callers, and passes useCache as false.
        /// </summary>
        [Obsolete]
        public IList<EventSignUpQuestion> SignUpQuestions(bool includeGlobalQuestions)
        {
            return this.SignUpQuestions(includeGlobalQuestions, false);
        }

        /// <summary>
        /// Builds the question list in a fixed order: module-wide global questions, then questions
        /// from the event's template, then questions attached to this event. Without
        /// includeGlobalQuestions, only the last group is returned.
        /// </summary>
        public IList<EventSignUpQuestion> SignUpQuestions(bool includeGlobalQuestions, bool useCache)
        {
            this.signUpQuestions = new List<EventSignUpQuestion>();

            if (includeGlobalQuestions)
            {
                // The module id is passed negated to the global question lookup, and useCache is
                // forwarded unchanged.
                foreach (EventSignUpQuestion globalQ in EventSignUpQuestion.GetAllGlobalEventSignUpQuestions(-this.ModuleId, useCache))
                {
                    this.signUpQuestions.Add(globalQ);
                }

                // SignUpQuestionTemplateId is -1 when the template attribute is absent, which
                // skips this step.
                if (this.SignUpQuestionTemplateId > 0)
                {
                    this.signUpQuestions.AddRange(SignUpQuestionTemplate.GetTemplateSignUpQuestions(this.SignUpQuestionTemplateId, true));
                }
            }

            // Event-specific questions are appended last, after any global and template questions.
            foreach (EventSignUpQuestion question in SqlDataProvider.GetAllEventSignUpQuestions(this.EventId, useCache))
            {
                this.signUpQuestions.Add(question);
            }

            return this.signUpQuestions;
        }

        [TableRowIdentifier]
        public bool IsActive
        {
            get
            {
                return this.isActive;
            }

            set
            {
                this.isActive = value;
            }
        }

        [TableRowIdentifier]
        public int? ApplyRoleId
        {
            get
            {
                return this.applyRoleId;
            }

            set
            {
                this.applyRoleId = value;
            }
        }

        [TableRowIdentifier]
        public int? ApplyRoleExpiryDays
        {
            get
            {
                return this.applyRoleExpiryDays;
            }

            set
            {
                this.applyRoleExpiryDays = value;
            }
        }

        [TableRowIdentifier]
        public string EventSummary
        {
            get
            {
                return this.eventSummary;
            }

            set
            {
                this.eventSummary = value;
            }
        }

        [TableRowIdentifier]
        public string EventColor
        {
            get
            {
                return this.eventColor;
            }

            set
            {
                this.eventColor = value;
            }
        }

        [Obsolete]
        [BackupIgnore]
        public decimal? ChildCostPerPlace
        {
            get
            {
                return this.childCostPerPlace;
            }

            set
            {
                this.childCostPerPlace = value;
            }
        }

        [TableRowIdentifier]
        public string EventSku
        {
            get
            {
                return this.eventSku;
            }

            set
            {
                this.eventSku = value;
            }
        }

        [Obsolete]
        [BackupIgnore]
        public int? CategoryId
        {
            get
            {
                return this.categoryId;
            }

            set
            {
                this.categoryId = value;
            }
        }

        [TableRowIdentifier]
        public bool AllowRegistration
        {
            get
            {
                return this.allowRegistration;
            }

            set
            {
                this.allowRegistration = value;
            }
        }

        [TableRowIdentifier]
        public bool AllowReviews
        {
            get
            {
                return this.allowReviews;
            }

            set
            {
                this.allowReviews = value;
            }
        }

        /// <summary>
        /// Reviews are loaded once per instance by event id and then reused.
        /// </summary>
        [BackupIgnore]
        public IList<EventReview> Reviews
        {
            get
            {
                if (this.reviews == null)
                {
                    this.reviews = EventReview.GetAllEventReviews(this.EventId);
                }

                return this.reviews;
            }
        }

        /// <summary>
        /// Mean review rating, rounded to a whole number by Math.Round's default round-half-to-even
        /// rule. It is zero when there are no reviews.
        /// </summary>
        [BackupIgnore]
        public decimal AverageRating
        {
            get
            {
                decimal avgRating = 0;

                foreach (var rating in this.Reviews)
                {
                    avgRating += rating.Rating;
                }

                // The loop above went through Reviews, which fills the reviews field, so the field
                // is populated by this point.
                if (this.reviews.Count > 0)
                {
                    // Example: ratings 4 and 5 give 9/2 = 4.5, which rounds to 4. Ratings 3 and 4
                    // give 3.5, which rounds to 4.
                    return Math.Round(avgRating / this.reviews.Count, 0);
                }

                return 0;
            }
        }

        /// <summary>
        /// Queries the downloads afresh on each read; nothing is cached.
        /// </summary>
        [BackupIgnore]
        public bool HasDigitalDownloads
        {
            get
            {
                return this.GetDigitalDownloads().Count > 0;
            }
        }

        [BackupIgnore]
        public IList<RelatedEvent> RelatedEvents
        {
            get
            {
                if (this.relatedEvents == null)
                {
                    this.relatedEvents = RelatedEvent.GetAllRelatedEvents(this.EventId);
                }

                return this.relatedEvents;
            }
        }

        /// <summary>
        /// The cached attribute list that every setting property below reads. It is loaded once by
        /// event id. Only EventAttractions and EventCategories reload it, after they save migrated
        /// values.
        /// </summary>
        [BackupIgnore]
        public IList<EventAttribute> Attributes
        {
            get
            {
                if (this.attributes == null)
                {
                    this.attributes = EventAttribute.GetAllEventAttributes(this.EventId);
                }

                return this.attributes;
            }
        }

        /// <summary>
        /// Stored as the EVENT_IS_TAX_FREE attribute. Absent means false; otherwise the stored text
        /// goes through bool.Parse. That accepts the True or False text the setter writes and
        /// throws on anything else.
        /// </summary>
        public bool IsTaxFree
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_TAX_FREE", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_IS_TAX_FREE").AttributeValue);
            }

            set
            {
                // Every attribute-backed setter in this class follows this
                // find-or-create-then-save pattern. It reuses the existing row from the cached
                // list or starts a new one, fills in name, value and event id, and saves
                // immediately, so assigning a value writes to storage at once.
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_TAX_FREE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_IS_TAX_FREE");
                }

                attribute.AttributeName = "EVENT_IS_TAX_FREE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// EVENT_IS_IN_PREVIEW flag, false when the attribute is absent.
        /// </summary>
        public bool IsInPreviewMode
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_IN_PREVIEW", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_IS_IN_PREVIEW").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_IN_PREVIEW", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_IS_IN_PREVIEW");
                }

                attribute.AttributeName = "EVENT_IS_IN_PREVIEW";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// VAT band for this event, standard when absent. Enum.Parse needs the stored text to be a
        /// StoreVatRates member name, which the setter's ToString produces.
        /// </summary>
        public StoreVatRates VatRate
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_VAT_RATE", this.Attributes))
                {
                    return StoreVatRates.standard;
                }

                // Any stored text that is not a member name makes Enum.Parse throw.
                return (StoreVatRates)Enum.Parse(typeof(StoreVatRates), this.Attributes.First(x => x.AttributeName == "EVENT_VAT_RATE").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_VAT_RATE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_VAT_RATE");
                }

                attribute.AttributeName = "EVENT_VAT_RATE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Tabs are loaded once per instance by event id.
        /// </summary>
        [BackupIgnore]
        public IList<EventTab> Tabs
        {
            get
            {
                if (this.tabs == null)
                {
                    this.tabs = EventTab.GetAllEventTabs(this.EventId);
                }

                return this.tabs;
            }
        }

        /// <summary>
        /// EVENT_IS_FIXED_FEE flag. When true, CheapestCostPerPlace returns FixedRateCost and
        /// QtyDiscount reads as false.
        /// </summary>
        public bool IsFixedRate
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_FIXED_FEE", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_IS_FIXED_FEE").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_FIXED_FEE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_IS_FIXED_FEE");
                }

                attribute.AttributeName = "EVENT_IS_FIXED_FEE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Fixed price for the event, zero when absent.
        /// </summary>
        public decimal FixedRateCost
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_FIXED_FEE", this.Attributes))
                {
                    return decimal.Zero;
                }

                // Parsed and written with the en-US culture, so a value saved as 12.50 reads back
                // the same whatever the thread culture is. A comma-decimal culture would read it
                // differently.
                return decimal.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_FIXED_FEE").AttributeValue, CultureInfo.CreateSpecificCulture("en-US"));
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_FIXED_FEE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_FIXED_FEE");
                }

                attribute.AttributeName = "EVENT_FIXED_FEE";
                // Written with the same en-US culture the getter parses with, which keeps the
                // round trip stable.
                attribute.AttributeValue = value.ToString(CultureInfo.CreateSpecificCulture("en-US"));
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Colour used when the event is full. It falls back to EventColor when no override is
        /// stored.
        /// </summary>
        public string EventColorWhenFullyBooked
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_COLOR_WHEN_BOOKED", this.Attributes))
                {
                    return this.EventColor;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_COLOR_WHEN_BOOKED").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_COLOR_WHEN_BOOKED", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_COLOR_WHEN_BOOKED");
                }

                attribute.AttributeName = "EVENT_COLOR_WHEN_BOOKED";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Raw serialized list of recurrence dates to skip. RecurIgnoreDates deserializes it.
        /// </summary>
        public string RecurringEventIgnoreObject
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IGNORE_RECURE_DATES", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_IGNORE_RECURE_DATES").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IGNORE_RECURE_DATES", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_IGNORE_RECURE_DATES");
                }

                attribute.AttributeName = "EVENT_IGNORE_RECURE_DATES";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Parsed ignore dates, newest first. GetAllRecurringDates and IgnoreDatesExists use them
        /// to drop occurrences.
        /// </summary>
        [BackupIgnore]
        public List<RecurringEventIgnoreDate> RecurIgnoreDates
        {
            get
            {
                // A non-empty list is treated as loaded. An empty one sends the read back to the
                // stored attribute.
                if (this.ignoreDates.Count() > 0)
                {
                    return this.ignoreDates;
                }

                // When nothing is stored, this returns a fresh empty list and leaves the field
                // untouched.
                if (string.IsNullOrEmpty(this.RecurringEventIgnoreObject))
                {
                    return new List<RecurringEventIgnoreDate>();
                }

                // Deserializes through EventController and sorts by IgnoreDate descending before
                // caching the list on the instance.
                this.ignoreDates = EventController.DeserializeObject<List<RecurringEventIgnoreDate>>(this.RecurringEventIgnoreObject).OrderByDescending(x => x.IgnoreDate).ToList();
                return this.ignoreDates;
            }
        }

        /// <summary>
        /// Per-event booking confirmation text, empty when absent.
        /// </summary>
        public string BookingConfirmationMessage
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_BOOKING_CONFIRMATION_MESSAGE", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_BOOKING_CONFIRMATION_MESSAGE").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_BOOKING_CONFIRMATION_MESSAGE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_BOOKING_CONFIRMATION_MESSAGE");
                }

                attribute.AttributeName = "EVENT_BOOKING_CONFIRMATION_MESSAGE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// EVENT_REQUIRES_MODERATION flag, false when absent.
        /// </summary>
        public bool RequiresModeration
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REQUIRES_MODERATION", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_REQUIRES_MODERATION").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REQUIRES_MODERATION", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REQUIRES_MODERATION");
                }

                attribute.AttributeName = "EVENT_REQUIRES_MODERATION";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// User id of the event's creator, -1 when absent. CreatorUsername and CreatorEmailAddress
        /// look the user up with it, and non-numeric stored text makes int.Parse throw.
        /// </summary>
        public int EventCreatorId
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CREATOR_ID", this.Attributes))
                {
                    return -1;
                }

                return int.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_CREATOR_ID").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CREATOR_ID", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_CREATOR_ID");
                }

                attribute.AttributeName = "EVENT_CREATOR_ID";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Minimum places per booking, -1 when the attribute is absent. Stored text must parse as
        /// an integer.
        /// </summary>
        public int MinimumNumberOfSpacesPerBooking
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_MIN_SPACES", this.Attributes))
                {
                    return -1;
                }

                return int.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_MIN_SPACES").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_MIN_SPACES", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_MIN_SPACES");
                }

                attribute.AttributeName = "EVENT_MIN_SPACES";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Calendar font colour, empty when absent.
        /// </summary>
        public string EventFontColor
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_FONT_COLOR", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_FONT_COLOR").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_FONT_COLOR", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_FONT_COLOR");
                }

                attribute.AttributeName = "EVENT_FONT_COLOR";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Legacy calendar background image setting, empty when absent.
        /// </summary>
        [Obsolete]
        [BackupIgnore]
        public string CalendarBackgroundImage
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CALENDAR_BACKGROUND_IMAGE", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_CALENDAR_BACKGROUND_IMAGE").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CALENDAR_BACKGROUND_IMAGE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_CALENDAR_BACKGROUND_IMAGE");
                }

                attribute.AttributeName = "EVENT_CALENDAR_BACKGROUND_IMAGE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Extra admin address kept as free text, empty when absent. Nothing here checks its
        /// format.
        /// </summary>
        public string AdditionalAdminEmailAddress
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CALENDAR_ADMIN_EMAIL", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_CALENDAR_ADMIN_EMAIL").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CALENDAR_ADMIN_EMAIL", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_CALENDAR_ADMIN_EMAIL");
                }

                attribute.AttributeName = "EVENT_CALENDAR_ADMIN_EMAIL";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Page title override, empty when absent.
        /// </summary>
        public string PageTitle
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_PAGE_TITLE", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_PAGE_TITLE").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_PAGE_TITLE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_PAGE_TITLE");
                }

                attribute.AttributeName = "EVENT_PAGE_TITLE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// SEO keywords text, empty when absent.
        /// </summary>
        public string SeoKeywords
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SEO_KEYWORDS", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_SEO_KEYWORDS").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SEO_KEYWORDS", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_SEO_KEYWORDS");
                }

                attribute.AttributeName = "EVENT_SEO_KEYWORDS";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// SEO description text, empty when absent.
        /// </summary>
        public string SeoDescription
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SEO_DESCRIPTION", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_SEO_DESCRIPTION").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SEO_DESCRIPTION", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_SEO_DESCRIPTION");
                }

                attribute.AttributeName = "EVENT_SEO_DESCRIPTION";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Duration kept as free text. It is not derived from the start and end dates.
        /// </summary>
        public string Duration
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_DURATION", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_DURATION").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_DURATION", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_DURATION");
                }

                attribute.AttributeName = "EVENT_DURATION";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Absolute date at which registration opens, used when
        /// RegistrationWindowBeforeEventStartsUnit is Date / Time. It is null when the attribute is
        /// absent or empty.
        /// </summary>
        public DateTime? EventRegistrationStartWindow
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_START_WINDOW", this.Attributes))
                {
                    return null;
                }
                else if (string.IsNullOrEmpty(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW").AttributeValue))
                {
                    return null;
                }

                // The setter stores the date with en-US formatting, so parsing with en-US reads it
                // back whatever the server culture is. A malformed value throws.
                return DateTime.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW").AttributeValue, new CultureInfo("en-US"));
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_START_WINDOW", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW");
                }

                attribute.AttributeName = "EVENT_REGISTRATION_START_WINDOW";
                // Clearing the value keeps the attribute row but stores an empty string, which the
                // getter maps back to null.
                if (value.HasValue)
                {
                    attribute.AttributeValue = value.Value.ToString(new CultureInfo("en-US"));
                }
                else
                {
                    attribute.AttributeValue = string.Empty;
                }

                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Absolute date at which registration closes when the after-start unit is Date / Time. It
        /// uses the same en-US storage and null handling as the start window.
        /// </summary>
        public DateTime? EventRegistrationEndWindow
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_END_WINDOW", this.Attributes))
                {
                    return null;
                }
                else if (string.IsNullOrEmpty(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_END_WINDOW").AttributeValue))
                {
                    return null;
                }

                return DateTime.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_END_WINDOW").AttributeValue, new CultureInfo("en-US"));
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_END_WINDOW", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_END_WINDOW");
                }

                attribute.AttributeName = "EVENT_REGISTRATION_END_WINDOW";
                if (value.HasValue)
                {
                    attribute.AttributeValue = value.Value.ToString(new CultureInfo("en-US"));
                }
                else
                {
                    attribute.AttributeValue = string.Empty;
                }

                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Unit for the before-start window, Days when absent. CanRegisterForTimeLimitedEvent
        /// recognises Date / Time and Days and treats any other text as hours.
        /// </summary>
        public string RegistrationWindowBeforeEventStartsUnit
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_START_WINDOW_DAYS_UNIT", this.Attributes))
                {
                    return "Days";
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW_DAYS_UNIT").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_START_WINDOW_DAYS_UNIT", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW_DAYS_UNIT");
                }

                attribute.AttributeName = "EVENT_REGISTRATION_START_WINDOW_DAYS_UNIT";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Size of the before-start window in its unit, null when absent or empty.
        /// </summary>
        public int? RegistrationWindowBeforeEventStarts
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_START_WINDOW_DAYS", this.Attributes))
                {
                    return null;
                }
                else if (string.IsNullOrEmpty(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW_DAYS").AttributeValue))
                {
                    return null;
                }

                return int.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW_DAYS").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_START_WINDOW_DAYS", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_START_WINDOW_DAYS");
                }

                attribute.AttributeName = "EVENT_REGISTRATION_START_WINDOW_DAYS";
                if (value.HasValue)
                {
                    attribute.AttributeValue = value.Value.ToString();
                }
                else
                {
                    attribute.AttributeValue = string.Empty;
                }

                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Unit for the after-start window, Days when absent. It is read the same way as the
        /// before-start unit.
        /// </summary>
        public string RegistrationWindowAfterEventStartsUnit
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_END_WINDOW_DAYS_UNIT", this.Attributes))
                {
                    return "Days";
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_END_WINDOW_DAYS_UNIT").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_END_WINDOW_DAYS_UNIT", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_END_WINDOW_DAYS_UNIT");
                }

                attribute.AttributeName = "EVENT_REGISTRATION_END_WINDOW_DAYS_UNIT";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Size of the after-start window in its unit, null when absent or empty. It is stored
        /// under EVENT_REGISTRATION_AFTER_WINDOW_DAYS.
        /// </summary>
        public int? RegistrationWindowAfterEventStarts
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_AFTER_WINDOW_DAYS", this.Attributes))
                {
                    return null;
                }
                else if (string.IsNullOrEmpty(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_AFTER_WINDOW_DAYS").AttributeValue))
                {
                    return null;
                }

                return int.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_AFTER_WINDOW_DAYS").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTRATION_AFTER_WINDOW_DAYS", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REGISTRATION_AFTER_WINDOW_DAYS");
                }

                attribute.AttributeName = "EVENT_REGISTRATION_AFTER_WINDOW_DAYS";
                if (value.HasValue)
                {
                    attribute.AttributeValue = value.Value.ToString();
                }
                else
                {
                    attribute.AttributeValue = string.Empty;
                }

                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Contact phone number, empty when absent.
        /// </summary>
        public string EventContactPhoneNumber
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CONTACT_PHONE", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_CONTACT_PHONE").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CONTACT_PHONE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_CONTACT_PHONE");
                }

                attribute.AttributeName = "EVENT_CONTACT_PHONE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Contact email, empty when absent. CreatorEmailAddress falls back to it when the creator
        /// has no email.
        /// </summary>
        public string EventContactEmail
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CONTACT_EMAIL", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_CONTACT_EMAIL").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CONTACT_EMAIL", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_CONTACT_EMAIL");
                }

                attribute.AttributeName = "EVENT_CONTACT_EMAIL";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// External registration URL. When set, CheapestCostPerPlace still returns a price for a
        /// registrable event that has no spaces left.
        /// </summary>
        public string ExternalRegistrationUrl
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_EXTERNAL_REGISTRATION_URL", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_EXTERNAL_REGISTRATION_URL").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_EXTERNAL_REGISTRATION_URL", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_EXTERNAL_REGISTRATION_URL");
                }

                attribute.AttributeName = "EVENT_EXTERNAL_REGISTRATION_URL";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Acronym text, empty when absent. It is stored under EVENT_Acronym, and attribute names
        /// are compared case-sensitively here.
        /// </summary>
        public string EventAcronym
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_Acronym", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_Acronym").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_Acronym", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_Acronym");
                }

                attribute.AttributeName = "EVENT_Acronym";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Sponsor text, empty when absent.
        /// </summary>
        public string EventSponsor
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SPONSOR", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_SPONSOR").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SPONSOR", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_SPONSOR");
                }

                attribute.AttributeName = "EVENT_SPONSOR";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// True only when both ends of the registration window are set up. Each end counts if
        /// either its relative size or its absolute date is set, but an end whose unit is Date /
        /// Time needs the absolute date.
        /// </summary>
        [BackupIgnore]
        public bool IsTimeLimitedRegistration
        {
            get
            {
                // Example: an after-start unit of Date / Time with no end date returns false here,
                // even if a day count is stored.
                if (this.RegistrationWindowAfterEventStartsUnit == "Date / Time" && !this.EventRegistrationEndWindow.HasValue)
                {
                    return false;
                }
                else if (this.RegistrationWindowBeforeEventStartsUnit == "Date / Time" && !this.EventRegistrationStartWindow.HasValue)
                {
                    return false;
                }

                return (this.RegistrationWindowBeforeEventStarts.HasValue || this.EventRegistrationStartWindow.HasValue) && (this.RegistrationWindowAfterEventStarts.HasValue || this.EventRegistrationEndWindow.HasValue);
            }
        }

        /// <summary>
        /// Decides whether now, in portal local time, falls strictly inside the registration window
        /// around the given occurrence start. It reports the computed window through the out
        /// parameters.
        /// </summary>
        public bool CanRegisterForTimeLimitedEvent(DateTime start, out DateTime startDate, out DateTime endDate)
        {
            // Both outputs default to the current server time, so callers get a value on the early
            // true returns.
            endDate = startDate = DateTime.Now;

            // Events without a complete window are always open for registration.
            if (!this.IsTimeLimitedRegistration)
            {
                return true;
            }

            // The opening time is one of three things: an absolute date, a day offset snapped to
            // 00:00:01, or, for any other unit, an hour offset cut to the minute.
            if (this.RegistrationWindowBeforeEventStartsUnit == "Date / Time")
            {
                if (!this.EventRegistrationStartWindow.HasValue)
                {
                    return true;
                }

                startDate = this.EventRegistrationStartWindow.Value;
            }
            else if (this.RegistrationWindowBeforeEventStartsUnit == "Days")
            {
                // Example: a start at 14:30 with a 3-day window opens at 00:00:01 three calendar
                // days earlier, so that whole first day counts.
                startDate =
                    new DateTime(
                        start.AddDays(-this.RegistrationWindowBeforeEventStarts.Value).Year,
                        start.AddDays(-this.RegistrationWindowBeforeEventStarts.Value).Month,
                        start.AddDays(-this.RegistrationWindowBeforeEventStarts.Value).Day,
                        00,
                        00,
                        01);
            }
            else
            {
                // Example: a start at 14:30 with a 5-hour window opens at 09:30:00 the same day;
                // seconds are dropped.
                startDate = new DateTime(
                    start.AddHours(-this.RegistrationWindowBeforeEventStarts.Value).Year,
                    start.AddHours(-this.RegistrationWindowBeforeEventStarts.Value).Month,
                    start.AddHours(-this.RegistrationWindowBeforeEventStarts.Value).Day,
                    start.AddHours(-this.RegistrationWindowBeforeEventStarts.Value).Hour,
                    start.AddHours(-this.RegistrationWindowBeforeEventStarts.Value).Minute,
                    00);
            }

            // The closing time mirrors the opening time, except that offsets are added to the
            // start rather than subtracted.
            if (this.RegistrationWindowAfterEventStartsUnit == "Date / Time")
            {
                if (!this.EventRegistrationEndWindow.HasValue)
                {
                    return true;
                }

                endDate = this.EventRegistrationEndWindow.Value;
            }
            else if (this.RegistrationWindowAfterEventStartsUnit == "Days")
            {
                // Example: a start at 14:30 with a 2-day window closes at 23:59:59 two days later.
                endDate = new DateTime(
                    start.AddDays(this.RegistrationWindowAfterEventStarts.Value).Year,
                    start.AddDays(this.RegistrationWindowAfterEventStarts.Value).Month,
                    start.AddDays(this.RegistrationWindowAfterEventStarts.Value).Day,
                    23,
                    59,
                    59);
            }
            else
            {
                // Example: a start at 14:30 with a 2-hour window closes at 16:30:59.
                endDate = new DateTime(
                    start.AddHours(this.RegistrationWindowAfterEventStarts.Value).Year,
                    start.AddHours(this.RegistrationWindowAfterEventStarts.Value).Month,
                    start.AddHours(this.RegistrationWindowAfterEventStarts.Value).Day,
                    start.AddHours(this.RegistrationWindowAfterEventStarts.Value).Hour,
                    start.AddHours(this.RegistrationWindowAfterEventStarts.Value).Minute,
                    59);
            }

            // Server now is converted to the portal's local time before it is compared with the
            // window.
            var portalStartTime = DateTimeHelper.FormatDateTimeToPortalLocalTime(System.DateTime.Now, new PortalSettings(this.ThePortalId));

            // Both comparisons are strict, so the exact boundary instants fall outside the window.
            return portalStartTime > startDate && portalStartTime < endDate;
        }

        /// <summary>
        /// Turns off offline payment for this event, false when absent.
        /// </summary>
        public bool DisableOfflinePayment
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_DISABLE_OFFLINE_PAYMENT", this.Attributes))
                {
                    return false;
                }

                return
                    bool.Parse(
                        this.Attributes.First(x => x.AttributeName == "EVENT_DISABLE_OFFLINE_PAYMENT").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_DISABLE_OFFLINE_PAYMENT", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_DISABLE_OFFLINE_PAYMENT");
                }

                attribute.AttributeName = "EVENT_DISABLE_OFFLINE_PAYMENT";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Turns off online payment for this event, false when absent.
        /// </summary>
        public bool DisableOnlinePayment
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_DISABLE_ONLINE_PAYMENT", this.Attributes))
                {
                    return false;
                }

                return
                    bool.Parse(
                        this.Attributes.First(x => x.AttributeName == "EVENT_DISABLE_ONLINE_PAYMENT").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_DISABLE_ONLINE_PAYMENT", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_DISABLE_ONLINE_PAYMENT");
                }

                attribute.AttributeName = "EVENT_DISABLE_ONLINE_PAYMENT";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Wait list flag. When true, CheapestCostPerPlace still prices an occurrence with no
        /// spaces left.
        /// </summary>
        public bool AllowWaitList
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_ALLOW_WAITLIST", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_ALLOW_WAITLIST").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_ALLOW_WAITLIST", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_ALLOW_WAITLIST");
                }

                attribute.AttributeName = "EVENT_ALLOW_WAITLIST";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Hides the event from list and calendar views until AppearInListCalendarViewDate.
        /// AppearInCalendarListViewDateCorrected combines the two.
        /// </summary>
        public bool HideFromListCalendarView
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_HIDE_FROM_LIST_CALENDAR_VIEW", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_HIDE_FROM_LIST_CALENDAR_VIEW").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_HIDE_FROM_LIST_CALENDAR_VIEW", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_HIDE_FROM_LIST_CALENDAR_VIEW");
                }

                attribute.AttributeName = "EVENT_HIDE_FROM_LIST_CALENDAR_VIEW";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Date on which a hidden event reappears, null when the attribute is absent or empty.
        /// </summary>
        public DateTime? AppearInListCalendarViewDate
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_APPEAR_IN_LIST_CALENDAR_VIEW", this.Attributes))
                {
                    return null;
                }
                else
                {
                    DateTime date = DateTime.Now;
                    var val = this.Attributes.First(x => x.AttributeName == "EVENT_APPEAR_IN_LIST_CALENDAR_VIEW").AttributeValue;

                    if (!string.IsNullOrEmpty(val))
                    {
                        // When the stored text does not parse, TryParse sets date to
                        // DateTime.MinValue. A malformed value therefore returns that minimum date
                        // rather than null.
                        DateTime.TryParse(val, new CultureInfo("en-US"), DateTimeStyles.None, out date);

                        return date;
                    }

                    return null;
                }
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_APPEAR_IN_LIST_CALENDAR_VIEW", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_APPEAR_IN_LIST_CALENDAR_VIEW");
                }

                attribute.AttributeName = "EVENT_APPEAR_IN_LIST_CALENDAR_VIEW";
                if (value.HasValue)
                {
                    // Written with en-US formatting so the en-US TryParse above reads it back.
                    attribute.AttributeValue = value.Value.ToString(new CultureInfo("en-US"));
                }
                else
                {
                    attribute.AttributeValue = string.Empty;
                }

                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Visibility rule: an event that is not hidden is visible, and a hidden event with no date
        /// is never visible. Otherwise it becomes visible once server now reaches the stored date.
        /// </summary>
        public bool AppearInCalendarListViewDateCorrected
        {
            get
            {
                if (!this.HideFromListCalendarView)
                {
                    return true;
                }

                if (this.HideFromListCalendarView && !this.AppearInListCalendarViewDate.HasValue)
                {
                    return false;
                }

                return DateTime.Now >= this.AppearInListCalendarViewDate.Value;
            }
        }

        /// <summary>
        /// Quantity discount flag. Fixed-rate events always report false, whatever is stored.
        /// </summary>
        public bool QtyDiscount
        {
            get
            {
                if (this.IsFixedRate)
                {
                    return false;
                }

                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_QTY_DISCOUNT", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_IS_QTY_DISCOUNT").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_IS_QTY_DISCOUNT", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_IS_QTY_DISCOUNT");
                }

                attribute.AttributeName = "EVENT_IS_QTY_DISCOUNT";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// When true, CreateSignUpToEventUrl points at the details page anchor instead of the
        /// separate sign-up page.
        /// </summary>
        public bool AllowRegistrationOnEventDetailsPage
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTER_ON_EVENT_DETAILS_PAGE", this.Attributes))
                {
                    return false;
                }

                return bool.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_REGISTER_ON_EVENT_DETAILS_PAGE").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_REGISTER_ON_EVENT_DETAILS_PAGE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_REGISTER_ON_EVENT_DETAILS_PAGE");
                }

                attribute.AttributeName = "EVENT_REGISTER_ON_EVENT_DETAILS_PAGE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Legacy single attraction id, -1 when absent. EventAttractions migrates a positive value
        /// into the attraction list.
        /// </summary>
        [Obsolete]
        [BackupIgnore]
        public int AttractionId
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_ATTRACTION_ID", this.Attributes))
                {
                    return -1;
                }

                return int.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_ATTRACTION_ID").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_ATTRACTION_ID", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_ATTRACTION_ID");
                }

                attribute.AttributeName = "EVENT_ATTRACTION_ID";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Booking details template override stored as text, empty when absent.
        /// </summary>
        public string OverridenBookingDetailsTemplate
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_OVERRIDDEN_BOOKING_TEMPLATES_TEMPLATE", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_OVERRIDDEN_BOOKING_TEMPLATES_TEMPLATE").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_OVERRIDDEN_BOOKING_TEMPLATES_TEMPLATE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_OVERRIDDEN_BOOKING_TEMPLATES_TEMPLATE");
                }

                attribute.AttributeName = "EVENT_OVERRIDDEN_BOOKING_TEMPLATES_TEMPLATE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Looks the creator up in the event's portal on every read. It returns the display name,
        /// or an empty string when the lookup finds no user.
        /// </summary>
        [BackupIgnore]
        public string CreatorUsername
        {
            get
            {
                UserController uController = new UserController();
                UserInfo uInfo = uController.GetUser(this.ThePortalId, this.EventCreatorId);
                if (uInfo != null)
                {
                    return uInfo.DisplayName;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the creator's email when the user exists and has one, otherwise
        /// EventContactEmail, otherwise an empty string.
        /// </summary>
        [BackupIgnore]
        public string CreatorEmailAddress
        {
            get
            {
                UserController uController = new UserController();
                UserInfo uInfo = uController.GetUser(this.ThePortalId, this.EventCreatorId);

                if (uInfo != null && !string.IsNullOrEmpty(uInfo.Email))
                {
                    return uInfo.Email;
                }
                else if (!string.IsNullOrEmpty(this.EventContactEmail))
                {
                    return this.EventContactEmail;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Parses the pipe-separated EVENT_LOCATIONS value. Example: 3|7| gives 3 and 7, and empty
        /// or non-numeric pieces are skipped.
        /// </summary>
        [BackupIgnore]
        public IList<int> EventLocationIds
        {
            get
            {
                List<int> locationIds = new List<int>();
                string[] locations = this.LocationIdString.Split(new char[] { '|' });
                foreach (string location in locations)
                {
                    int locationId = -1;
                    if (!string.IsNullOrEmpty(location) && int.TryParse(location, out locationId))
                    {
                        locationIds.Add(locationId);
                    }
                }

                return locationIds;
            }
        }

        /// <summary>
        /// Counts matches among EventLocations, which already leaves out missing and archived
        /// locations. It is true only when exactly one location matches.
        /// </summary>
        public bool EventIsAssignedToLocation(int locationId)
        {
            return this.EventLocations.Where(l => l.LocationId == locationId).Count() == 1;
        }

        /// <summary>
        /// Raw pipe-separated list of location ids stored in EVENT_LOCATIONS. EventLocationIds
        /// parses it.
        /// </summary>
        [BackupIgnore]
        public string LocationIdString
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_LOCATIONS", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_LOCATIONS").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_LOCATIONS", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_LOCATIONS");
                }

                attribute.AttributeName = "EVENT_LOCATIONS";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Returns the event locations, which takes into account overridden custom locations.
        /// </summary>
        /// <param name="sDate">Event Start Date</param>
        /// <param name="eDate">Event End Date</param>
        /// <returns>List of event locations.</returns>
        public IList<EventLocation> GetEventLocations(DateTime sDate, DateTime eDate)
        {
            // The cache is bypassed for manual recurring events, because their locations depend on
            // the occurrence dates passed in. For other events the first call fixes the result,
            // and later sDate and eDate values are ignored.
            if (this.locations == null || (this.IsRecurringEvent && this.RecurFrequency == RecurEventFrequency.manual))
            {
                this.locations = new List<EventLocation>();

                if (this.IsRecurringEvent && this.RecurFrequency == RecurEventFrequency.manual)
                {
                    // Manual dates that carry their own location are matched by comparing
                    // FormatDate text. For all-day events, only the parts shown by the all-day
                    // pattern must agree.
                    foreach (var date in EventPlannerModule.Data.RecurringEventDate.All().Where(x => x.EventId == this.EventId && x.LocationId != null).ToList())
                    {
                        if (this.FormatDate(sDate, CultureInfo.CurrentCulture) == this.FormatDate(date.StartDate, CultureInfo.CurrentCulture)
                            && this.FormatDate(eDate, CultureInfo.CurrentCulture) == this.FormatDate(date.EndDate, CultureInfo.CurrentCulture))
                        {
                            this.locations.Add(EventLocation.GetLocation(date.LocationId.Value));
                        }
                    }
                }

                // Event-wide locations are added after any per-date location.
                foreach (int id in this.EventLocationIds)
                {
                    this.locations.Add(EventLocation.GetLocation(id));
                }

                // Missing and archived locations are dropped before the list is cached.
                this.locations = this.locations.Where(l => l != null && !l.IsArchived).ToList();
            }

            return this.locations;
        }

        /// <summary>
        /// Locations for the stored start and end dates of this instance.
        /// </summary>
        [BackupIgnore]
        public IList<EventLocation> EventLocations
        {
            get
            {
                return this.GetEventLocations(this.EventStartDate, this.EventEndDate);
            }
        }

        /// <summary>
        /// Checks the id against the parsed attraction ids, so this can trigger the migration done
        /// in EventAttractions.
        /// </summary>
        public bool EventIsAssignedToAttraction(int attractionId)
        {
            return this.EventAttractions.Contains(attractionId);
        }

        /// <summary>
        /// Raw pipe-separated list of attraction ids stored in EVENT_ATTRACTIONS.
        /// </summary>
        [BackupIgnore]
        public string AtractionsIdString
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_ATTRACTIONS", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_ATTRACTIONS").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_ATTRACTIONS", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_ATTRACTIONS");
                }

                attribute.AttributeName = "EVENT_ATTRACTIONS";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Resolved attractions, cached on first read. Ids with no matching unarchived attraction
        /// are skipped.
        /// </summary>
        [BackupIgnore]
        public IList<Attraction> Attractions
        {
            get
            {
                if (this.attractions == null)
                {
                    this.attractions = new List<Attraction>();
                    foreach (var id in this.EventAttractions)
                    {
                        Attraction item = Attraction.SingleOrDefault(x => x.AttractionId == id && x.IsArchived == false);

                        if (item != null)
                        {
                            this.attractions.Add(item);
                        }
                    }
                }

                return this.attractions;
            }
        }

        /// <summary>
        /// Parses the attraction id list after migrating any legacy single AttractionId, so reading
        /// this property can write to storage.
        /// </summary>
        [BackupIgnore]
        public IList<int> EventAttractions
        {
            get
            {
                // During migration the legacy id becomes the list value with a trailing pipe. The
                // legacy attribute is then set to -1 so this branch runs only once, and both
                // setters save immediately.
                if (this.AttractionId > 0)
                {
                    this.AtractionsIdString = string.Format("{0}|", this.AttractionId);
                    this.AttractionId = -1;
                    // A shallow copy is saved through InsertUpdateEvent. The attribute list is
                    // then reloaded so later reads on this instance see the migrated values.
                    var eEvent = (Event)this.MemberwiseClone();
                    EventController.InsertUpdateEvent(eEvent);
                    this.attributes = EventAttribute.GetAllEventAttributes(this.EventId);
                }

                List<int> attractionsIds = new List<int>();
                // Parsing here works the same way as EventLocationIds: pipe-separated, with empty
                // and non-numeric pieces skipped.
                string[] attractions = this.AtractionsIdString.Split(new char[] { '|' });
                foreach (string attraction in attractions)
                {
                    int attractionId = -1;
                    if (!string.IsNullOrEmpty(attraction) && int.TryParse(attraction, out attractionId))
                    {
                        attractionsIds.Add(attractionId);
                    }
                }

                return attractionsIds;
            }
        }

        /// <summary>
        /// Raw pipe-separated list of category ids stored in EVENT_CATEGORIES.
        /// </summary>
        [BackupIgnore]
        public string CategoriesIdString
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CATEGORIES", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_CATEGORIES").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_CATEGORIES", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_CATEGORIES");
                }

                attribute.AttributeName = "EVENT_CATEGORIES";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Category ids for the event. As with EventAttractions, reading this property can migrate
        /// data and save.
        /// </summary>
        [BackupIgnore]
        public IList<int> EventCategories
        {
            get
            {
                // converting to attributes
                if (this.CategoryId != null)
                {
                    // The legacy CategoryId value becomes the attribute list and the column is set
                    // to null. The event is then saved through a copy so the null column is
                    // stored, and the attributes are reloaded.
                    this.CategoriesIdString = string.Format("{0}|", this.CategoryId.Value);
                    this.CategoryId = null;
                    var eEvent = (Event)this.MemberwiseClone();
                    EventController.InsertUpdateEvent(eEvent);
                    this.attributes = EventAttribute.GetAllEventAttributes(this.EventId);
                }

                List<int> categoriesIds = new List<int>();
                string[] categories = this.CategoriesIdString.Split(new char[] { '|' });
                foreach (string category in categories)
                {
                    int categoryId = -1;
                    if (!string.IsNullOrEmpty(category) && int.TryParse(category, out categoryId))
                    {
                        categoriesIds.Add(categoryId);
                    }
                }

                return categoriesIds;
            }
        }

        /// <summary>
        /// True when any of the given ids is among the event's categories, and false for an empty
        /// list. Each check parses the stored list again.
        /// </summary>
        public bool EventIsAssignedToCategory(List<int> catIds)
        {
            foreach (var id in catIds)
            {
                if (this.EventCategories.Contains(id))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks one id against the parsed list, which still includes ids of archived categories.
        /// </summary>
        public bool EventIsAssignedToCategory(int cId)
        {
            return this.EventCategories.Contains(cId);
        }

        /// <summary>
        /// Matches by name among resolved, unarchived categories only, and the comparison is
        /// case-sensitive.
        /// </summary>
        public bool EventIsAssignedToCategory(string categoryName)
        {
            return this.GetCategories().Any(c => c.CategoryName == categoryName);
        }

        /// <summary>
        /// Id of the sign-up question template, -1 when absent. SignUpQuestions only adds template
        /// questions when the id is positive.
        /// </summary>
        [BackupIgnore]
        public int SignUpQuestionTemplateId
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SIGN_UP_QUESTION_TEMPLATE_ID", this.Attributes))
                {
                    return -1;
                }

                return int.Parse(this.Attributes.First(x => x.AttributeName == "EVENT_SIGN_UP_QUESTION_TEMPLATE_ID").AttributeValue);
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_SIGN_UP_QUESTION_TEMPLATE_ID", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_SIGN_UP_QUESTION_TEMPLATE_ID");
                }

                attribute.AttributeName = "EVENT_SIGN_UP_QUESTION_TEMPLATE_ID";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Time zone kept as text, empty when absent.
        /// </summary>
        public string EventTimezone
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_TIME_ZONE", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_TIME_ZONE").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_TIME_ZONE", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_TIME_ZONE");
                }

                attribute.AttributeName = "EVENT_TIME_ZONE";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Comma-separated list of banned address parts used by CanEmailRegisterForEvent.
        /// </summary>
        [BackupIgnore]
        public string BannedEmailAddresses
        {
            get
            {
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_BANNED_DOMAINS", this.Attributes))
                {
                    return string.Empty;
                }

                return this.Attributes.First(x => x.AttributeName == "EVENT_BANNED_DOMAINS").AttributeValue;
            }

            set
            {
                EventAttribute attribute = null;
                if (!EventAttribute.EventHasAttribute(this.EventId, "EVENT_BANNED_DOMAINS", this.Attributes))
                {
                    attribute = new EventAttribute();
                }
                else
                {
                    attribute = this.Attributes.First(x => x.AttributeName == "EVENT_BANNED_DOMAINS");
                }

                attribute.AttributeName = "EVENT_BANNED_DOMAINS";
                attribute.AttributeValue = value.ToString();
                attribute.EventId = this.EventId;
                attribute.Save();
            }
        }

        /// <summary>
        /// Checks if the provided email address is allowed to =sign up to the event.
        /// </summary>
        /// <param name="emailAddress">Email address to check.</param>
        /// <returns>True if allowed, otherwise False.</returns>
        public bool CanEmailRegisterForEvent(string emailAddress)
        {
            // With no banned list, every address is accepted, even an empty one.
            if (!string.IsNullOrEmpty(this.BannedEmailAddresses))
            {
                // When a banned list exists, a missing address is refused.
                if (string.IsNullOrEmpty(emailAddress))
                {
                    return false;
                }

                emailAddress = emailAddress.Trim().ToLower();
                foreach (var banned in this.BannedEmailAddresses.Split(new char[] { ',' }))
                {
                    if (!string.IsNullOrEmpty(banned))
                    {
                        string bItem = banned.Trim().ToLower();
                        // Each entry is trimmed, lower-cased and matched against the start or end
                        // of the address. A domain entry refuses any address ending with it, and a
                        // name entry refuses any address starting with it. Empty entries, such as
                        // those from a trailing comma, are skipped.
                        if (emailAddress.StartsWith(bItem) || emailAddress.EndsWith(bItem))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds HTML made of the localized label followed by each location path on its own line,
        /// sorted by path name.
        /// </summary>
        public string CreateEventLocationsUI(string language, DateTime sDate, DateTime eDate)
        {
            IList<EventLocation> locations = new List<EventLocation>();

            locations = this.GetEventLocations(sDate, eDate).Where(l => !l.IsArchived).OrderBy(l => l.LocationPathName).ToList();

            // With no locations the result is an empty string, not a bare label.
            if (locations.Count() == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(Localization.GetString("lblEventLocations", this.SharedResourceLocation, language));
            foreach (EventLocation loc in locations)
            {
                sb.AppendFormat("{0}<br/>", loc.LocationPathName);
            }

            // Removes the final five-character <br/> so the last line has no trailing break.
            if (sb.ToString().EndsWith("<br/>"))
            {
                return sb.ToString().Remove(sb.Length - 5, 5);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns EarlyBirdDiscount object where the discount is on sale for an event.
        /// </summary>
        /// <param name="startDate">Current event start date.</param>
        /// <returns>EarlyBirdDiscount object else null if not found.</returns>
        public EarlyBirdDiscount IsOnSale(DateTime startDate)
        {
            // Returns the discount found earlier on this instance without checking its window
            // again.
            if (this.currentEarlyBird != null)
            {
                return this.currentEarlyBird;
            }

            DateTime? datePriceExpires;

            // Occurrences that cannot be priced have no sale. This covers registration turned off,
            // and occurrences that are full with no wait list and no external registration.
            if (this.CheapestCostPerPlace(startDate, out datePriceExpires) == null)
            {
                return null;
            }

            // Discounts are tried in the order the cached list holds them, and the first whose
            // window contains now wins.
            foreach (var earlyBird in this.EarlyDiscountDiscounts)
            {
                // Windows are counted back from the occurrence start. Example: StartWindow 30 and
                // EndWindow 10 give a sale from 00:00:01 thirty days before the start to 23:59:59
                // ten days before.
                var dateSaleStarts = new DateTime(startDate.AddDays(-earlyBird.StartWindow).Year, startDate.AddDays(-earlyBird.StartWindow).Month, startDate.AddDays(-earlyBird.StartWindow).Day, 00, 00, 01);
                var dateSaleEnds = new DateTime(startDate.AddDays(-earlyBird.EndWindow).Year, startDate.AddDays(-earlyBird.EndWindow).Month, startDate.AddDays(-earlyBird.EndWindow).Day, 23, 59, 59);
                // Now is taken in portal local time, matching how CanRegisterForTimeLimitedEvent
                // compares its window.
                var portalStartTime = DateTimeHelper.FormatDateTimeToPortalLocalTime(System.DateTime.Now, new PortalSettings(this.ThePortalId));

                // Strict comparisons, so the exact opening and closing instants do not count as on
                // sale.
                if (portalStartTime > dateSaleStarts && portalStartTime < dateSaleEnds)
                {
                    // A fresh copy is taken from EarlyBirdDiscount.All, cached, and given the
                    // computed closing time in WindowCloses.
                    this.currentEarlyBird = EarlyBirdDiscount.All().First(x => x.Id == earlyBird.Id);
                    this.currentEarlyBird.WindowCloses = dateSaleEnds;

                    return this.currentEarlyBird;
                }
            }

            return null;
        }

        /// <summary>
        /// Return cheapest cost per plce for an event.
        /// </summary>
        /// <param name="startDate">Current events sart date</param>
        /// <param name="datePriceExpires">Date price expires - out.</param>
        /// <returns>Adult cost per place.</returns>
        public decimal? CheapestCostPerPlace(DateTime startDate, out DateTime? datePriceExpires)
        {
            // Stays null unless a price tier supplies an expiry below.
            datePriceExpires = null;

            // There is no price when registration is off, or when the occurrence is full and has
            // no wait list. A full event with an external registration URL is still priced.
            if (!this.AllowRegistration ||
                (this.NumberOfSpacesCurrentlyAvailable(startDate) < 1 && !this.AllowWaitList))
            {
                if (this.AllowRegistration && !string.IsNullOrEmpty(this.ExternalRegistrationUrl))
                {
                    // continue as we have a no registration for event
                }
                else
                {
                    return null;
                }
            }

            // Fixed-rate events return the fixed cost and leave the expiry null.
            if (this.IsFixedRate)
            {
                return this.FixedRateCost;
            }
            else
            {
                var priceTiers = this.PriceTiers;
                if (priceTiers.Count() > 0)
                {
                    // Takes the first tier PriceTiers returns, together with its expiry. Any
                    // ordering that makes it the cheapest comes from GetAllEventTierPrices.
                    EventPriceTier tmpPriceTire = priceTiers.First();
                    datePriceExpires = tmpPriceTire.DateBandExpires;
                    return tmpPriceTire.CostPerPlace;
                }
            }

            // Returns null when the event has no price tiers and is not fixed rate.
            return null;
        }

        /// <summary>
        /// Returns true or false depending on if the event supports the passed in entity value
        /// </summary>
        /// <param name="valueId">Entity reference Id.</param>
        /// <returns>Returns true or false depending on if the event supports the passed in entity value.</returns>
        public bool EventSupportsCustomEntityValue(int valueId)
        {
            // True when at least one supported entry has this value id.
            return this.SupportedCustomEntities.Where(x => x.EntityValueId == valueId).Count() > 0;
        }

        /// <summary>
        /// Moves the legacy child and adult prices into price tiers, child first. It then clears
        /// both fields and saves the event, and does nothing when neither price is set.
        /// </summary>
        internal void MigratePricing()
        {
            bool migrated = false;

            if (this.childCostPerPlace.HasValue)
            {
                EventPriceTier priceTier = new EventPriceTier();
                priceTier.CostPerPlace = this.childCostPerPlace.Value;
                priceTier.DnnRoleId = null;
                priceTier.EventId = this.eventId;
                priceTier.PriceId = -1;
                priceTier.TierName = "No: Child Places";

                priceTier.Save();
                migrated = true;
            }

            if (this.costPerPlace.HasValue)
            {
                EventPriceTier priceTier = new EventPriceTier();
                priceTier.CostPerPlace = this.costPerPlace.Value;
                priceTier.DnnRoleId = null;
                priceTier.EventId = this.eventId;
                priceTier.PriceId = -1;
                priceTier.TierName = "No: Adult Places";

                priceTier.Save();
                migrated = true;
            }

            if (migrated)
            {
                // The event is saved only when a tier was written, so calls after migration find
                // both fields null and do no work.
                this.childCostPerPlace = this.costPerPlace = null;
                EventController.InsertUpdateEvent(this);
            }
        }

        /// <summary>
        /// Compares calendar dates only, so any time on an ignored day matches.
        /// </summary>
        public bool IgnoreDatesExists(DateTime dateToTest)
        {
            return this.RecurIgnoreDates.Where(x => x.IgnoreDate.Date == dateToTest.Date).Count() > 0;
        }

        /// <summary>
        /// Builds the handler URL from the event id and this instance's start and end date parts,
        /// so an occurrence copy links to its own dates.
        /// </summary>
        public string DownloadIcalFileUrl()
        {
            return Globals.ResolveUrl(string.Format("~/Desktopmodules/EventPlannerModule/DownloadEventIcal.ashx?eventId={0}&startYear={1}&startMonth={2}&startDay={3}&startHour={4}&startMinute={5}&endYear={6}&endMonth={7}&endDay={8}&endHour={9}&endMinute={10}", this.EventId, this.EventStartDate.Year, this.EventStartDate.Month, this.EventStartDate.Day, this.EventStartDate.Hour, this.EventStartDate.Minute, this.EventEndDate.Year, this.EventEndDate.Month, this.EventEndDate.Day, this.EventEndDate.Hour, this.EventEndDate.Minute));
        }

        /// <summary>
        /// Builds the same query string as DownloadIcalFileUrl, aimed at the PDF handler.
        /// </summary>
        public string DownloadToPdfUrl()
        {
            return Globals.ResolveUrl(string.Format("~/Desktopmodules/EventPlannerModule/DownloadEventPdf.ashx?eventId={0}&startYear={1}&startMonth={2}&startDay={3}&startHour={4}&startMinute={5}&endYear={6}&endMonth={7}&endDay={8}&endHour={9}&endMinute={10}", this.EventId, this.EventStartDate.Year, this.EventStartDate.Month, this.EventStartDate.Day, this.EventStartDate.Hour, this.EventStartDate.Minute, this.EventEndDate.Year, this.EventEndDate.Month, this.EventEndDate.Day, this.EventEndDate.Hour, this.EventEndDate.Minute));
        }

        /// <summary>
        /// Builds a javascript: link that calls either the add or the delete wish-list function.
        /// </summary>
        public string CreateWishListURL(bool addToWishlist)
        {
            string functionName = "AddEventToWishList";
            if (!addToWishlist)
            {
                functionName = "DeleteEventFromWishList";
            }

            // Placeholder 11 holds the function name, so arguments 0 to 10 carry the event id and
            // the occurrence's start and end year, month, day, hour and minute.
            return string.Format("javascript:{11}({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10});", this.EventId, this.EventStartDate.Year, this.EventStartDate.Month, this.EventStartDate.Day, this.EventStartDate.Hour, this.EventStartDate.Minute, this.EventEndDate.Year, this.EventEndDate.Month, this.EventEndDate.Day, this.EventEndDate.Hour, this.EventEndDate.Minute, functionName);
        }

        /// <summary>
        /// With the popup enabled, this returns a javascript: call to ViewEvent with the
        /// occurrence's date parts. Otherwise it returns a page URL built by NavigationWrapper.
        /// </summary>
        public string CreateViewEventDetailsUrl(bool disableEventModalPopup, int tabId)
        {
            if (!disableEventModalPopup)
            {
                return
                    string.Format(
                        "javascript:ViewEvent({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10});",
                        this.EventId,
                        this.EventStartDate.Year,
                        this.EventStartDate.Month,
                        this.EventStartDate.Day,
                        this.EventStartDate.Hour,
                        this.EventStartDate.Minute,
                        this.EventEndDate.Year,
                        this.EventEndDate.Month,
                        this.EventEndDate.Day,
                        this.EventEndDate.Hour,
                        this.EventEndDate.Minute);
            }
            else
            {
                // Unused navigation fields are set to the platform Null values; only the tab,
                // event id and SEO slug carry data.
                NavigationWrapper nav = new NavigationWrapper()
                {
                    TabId = tabId,
                    PageId = string.Empty,
                    EventId = this.EventId,
                    Mid = Null.NullInteger,
                    EventEndDate = Null.NullDate,
                    EventStartDate = Null.NullDate,
                    BookingId = Null.NullInteger,
                    CategoryId = Null.NullInteger,
                    LocationId = Null.NullInteger,
                    SignUpQuestionId = Null.NullInteger,
                    SearchValue = Null.NullString,
                    SeoUrl = this.SeoUrl
                };

                return nav.GetNavigationUrl();
            }
        }

        /// <summary>
        /// Builds the sign-up link, which goes either to the SignUpToEvent page or to the details
        /// page.
        /// </summary>
        public string CreateSignUpToEventUrl(int tabId)
        {
            NavigationWrapper nav = new NavigationWrapper()
            {
                TabId = tabId,
                PageId = "SignUpToEvent",
                EventId = this.EventId,
                Mid = Null.NullInteger,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                SeoUrl = this.SeoUrl
            };

            // When registration happens on the details page, the page id is cleared and a #reg
            // anchor is appended.
            if (!this.AllowRegistrationOnEventDetailsPage)
            {
                return nav.GetNavigationUrl();
            }
            else
            {
                nav.PageId = string.Empty;
                return nav.GetNavigationUrl() + "#reg";
            }
        }

        /// <summary>
        /// Readable slug text built from the name and start date with the en-US abbreviated month,
        /// then passed through SafeUrl.
        /// </summary>
        public string SeoUrl
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // Timed occurrences of manual recurring events also include the hour and minute,
                // so two occurrences on one day get different slugs. The numbers are not
                // zero-padded, so a 14:05 start adds 14 5.
                if (!this.AllDayEvent && this.IsRecurringEvent && this.RecurFrequency == RecurEventFrequency.manual)
                {
                    sb.AppendFormat("{0} {1} {2} {3} {4} {5}", this.EventName, this.EventStartDate.Hour, this.EventStartDate.Minute, this.EventStartDate.Day, this.EventStartDate.ToString("MMM", new CultureInfo("en-US")), this.EventStartDate.Year);
                }
                else
                {
                    sb.AppendFormat("{0} {1} {2} {3}", this.EventName, this.EventStartDate.Day, this.EventStartDate.ToString("MMM", new CultureInfo("en-US")), this.EventStartDate.Year);
                }

                return sb.ToString().SafeUrl();
            }
        }

        /// <summary>
        /// Queries downloads by event id on every call, with no caching.
        /// </summary>
        public IList<EventDigitalDownload> GetDigitalDownloads()
        {
            return EventDigitalDownload.GetAllEventDigitalDownloads(this.EventId);
        }

        /// <summary>
        /// Returns the first stored image, or, when asked, a new in-memory image pointing at the
        /// module's default picture. Otherwise it returns null.
        /// </summary>
        public EventImage GetDefaultImage(bool displayDefaultImage)
        {
            var images = this.GetImages();
            if (images.Count > 0)
            {
                return images[0];
            }
            else if (displayDefaultImage)
            {
                EventImage newImage = new EventImage();
                newImage.ImageUrl = Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/Images/default_event_image.jpg");

                return newImage;
            }

            return null;
        }

        public IList<EventImage> GetImages()
        {
            return EventImage.GetEventImages(this.EventId);
        }

        /// <summary>
        /// Writes one full star per rating point, then empty stars up to five. Example: a rating of
        /// 4 gives four full stars and one empty star.
        /// </summary>
        public string GetRatingImagesHtml()
        {
            var rating = this.AverageRating;
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < rating; i++)
            {
                sb.Append("<i class=\"fa fa-star fa-lg ratingFullStar\"></i> ");
            }

            // A rating of 5 or more adds no empty stars.
            while (rating < 5)
            {
                sb.Append("<i class=\"fa fa-star-o fa-lg\"></i> ");
                rating++;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns number of available spaces for an event date.
        /// </summary>
        /// <param name="eventDate">Date of event to check</param>
        /// <returns>Number of places still available</returns>
        public int NumberOfSpacesCurrentlyAvailable(DateTime eventDate)
        {
            // When a custom calculator is configured, it replaces the whole built-in count.
            string customControlInfo = CustomSettings.CustomControlExists(SettingName.CustomCalculateNumberOfSpacesAvailable);
            if (!string.IsNullOrEmpty(customControlInfo))
            {
                string[] typeInfo = customControlInfo.Split(new char[] { ',' });
                // The setting is split on a comma. The first part is passed as the type name and
                // the second as the assembly name to Activator.CreateInstance.
                ICalculateNumberOfSpacesAvailable retObj = Activator.CreateInstance(typeInfo[1], typeInfo[0]).Unwrap() as ICalculateNumberOfSpacesAvailable;
                return retObj.NumberOfSpacesCurrentlyAvailable(this, eventDate);
            }
            else
            {
                // In the built-in count, registration turned off means zero spaces.
                if (!this.AllowRegistration)
                {
                    return 0;
                }

                int? totalSpaces = null;

                bool foundManualRecDate = false;

                // Manual recurring dates can carry their own capacity. The occurrence is matched
                // by the FormatDate text of its start, and when several dates match, the last one
                // wins.
                if (this.IsRecurringEvent && this.RecurFrequency == RecurEventFrequency.manual)
                {
                    foreach (var date in EventPlannerModule.Data.RecurringEventDate.All().Where(x => x.EventId == this.EventId && x.NumberOfSpacesAvailable != null).ToList())
                    {
                        if (this.FormatDate(eventDate, CultureInfo.CurrentCulture) == this.FormatDate(date.StartDate, CultureInfo.CurrentCulture))
                        {
                            foundManualRecDate = true;
                            totalSpaces = date.NumberOfSpacesAvailable.Value;
                        }
                    }
                }

                if (!foundManualRecDate)
                {
                    // Without a per-date capacity, a null event capacity gives zero spaces.
                    if (this.NumberSpacesAvailable == null)
                    {
                        return 0;
                    }
                    else
                    {
                        totalSpaces = this.NumberSpacesAvailable.Value;
                    }
                }

                int totalSpacesBooked = 0;

                // Adds up the adult and child places of every booking for this event and date.
                foreach (EventBooking booking in EventBooking.GetAllBookingsForEvent(this.EventId, eventDate))
                {
                    totalSpacesBooked += booking.NumberOfPlaces + booking.NumberOfChildPlaces;
                }

                // Example: a capacity of 20 with bookings of 3 adults plus 1 child, and of 5
                // adults, gives 20 - 9 = 11. Overbooking yields a negative number.
                return totalSpaces.Value - totalSpacesBooked;
            }
        }

        /// <summary>
        /// Reports the free count through the out parameter. Example: 11 free spaces with 12
        /// required returns false.
        /// </summary>
        public bool EnoughSpacesAvailable(int spacesRequired, DateTime eventDate, out int freeSpacesAvailable)
        {
            freeSpacesAvailable = this.NumberOfSpacesCurrentlyAvailable(eventDate);

            return spacesRequired <= freeSpacesAvailable;
        }

        /// <summary>
        /// Signing up needs registration turned on as well as view permission.
        /// </summary>
        public bool AllowUsersToSignUpToEvent(int portalId)
        {
            if (!this.AllowRegistration)
            {
                return false;
            }

            return this.HasCurrentUserPermissionToViewEvent(portalId);
        }

        /// <summary>
        /// Checks to see if the user has permission to view an event.  Permissions areset in categories and then the event picks
        /// the lowest permission required to make the event viewable.
        /// </summary>
        /// <param name="portalId">Id for the current portal.</param>
        /// <returns>True if user has permission.</returns>
        public bool HasCurrentUserPermissionToViewEvent(int portalId)
        {
            // categories have permissions
            foreach (EventCategory category in this.GetCategories())
            {
                // Every category must allow the current user, and a single refusal hides the
                // event.
                if (!category.HasCurrentUserPermissionToViewEvent)
                {
                    return false;
                }
            }

            // Once the categories pass, an event with no role lets anyone view it.
            if (this.DnnRoleId == null)
            {
                return true;
            }

            // With an event role, only a signed-in user found in this portal who holds that role
            // by name passes. Anonymous users and role ids that resolve to nothing fail.
            if (System.Threading.Thread.CurrentPrincipal.Identity.IsAuthenticated)
            {
                UserInfo valUser = UserController.GetUserByName(portalId, System.Threading.Thread.CurrentPrincipal.Identity.Name);
                if (valUser != null)
                {
                    RoleController rc = new RoleController();
                    RoleInfo ri = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(portalId, this.DnnRoleId.Value);
                    if (ri == null)
                    {
                        return false;
                    }

                    return valUser.IsInRole(ri.RoleName);
                }
            }

            return false;
        }

        /// <summary>
        /// Date pattern for all-day events, read from the shared resource file and used by
        /// FormatDate.
        /// </summary>
        [BackupIgnore]
        public string AllDayFormatString
        {
            get
            {
                return Localization.GetString("AllDayFormatString", this.SharedResourceLocation);
            }
        }

        /// <summary>
        /// Date pattern for timed events, read from the shared resource file and used by
        /// FormatDate.
        /// </summary>
        [BackupIgnore]
        public string PartDateFormatString
        {
            get
            {
                return Localization.GetString("PartDateFormatString", this.SharedResourceLocation);
            }
        }

        [BackupIgnore]
        private string SharedResourceLocation
        {
            get
            {
                return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
            }
        }

        /// <summary>
        /// Given a date to format,will return the date formatted properly.  Use local site settings for formatting.
        /// </summary>
        /// <param name="dateToFormat">Date that needs to be formatted.</param>
        /// <param name="culture">The culture being used to render the current page (ex language).</param>
        /// <returns>Returns correctly formatted date string.</returns>
        public string FormatDate(DateTime dateToFormat, CultureInfo culture)
        {
            // The pattern depends on AllDayEvent. Other code compares these strings to match
            // dates, so the pattern decides how precise those comparisons are.
            if (this.AllDayEvent)
            {
                return dateToFormat.ToString(this.AllDayFormatString, culture);
            }
            else
            {
                return dateToFormat.ToString(this.PartDateFormatString, culture);
            }
        }

        /// <summary>
        /// Formats with the current thread culture.
        /// </summary>
        public string FormatDate(DateTime dateToFormat)
        {
            return this.FormatDate(dateToFormat, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Resolves category ids within this module, drops missing or archived categories, and
        /// sorts the rest by path name.
        /// </summary>
        public IList<EventCategory> GetCategories()
        {
            IList<EventCategory> categories = new List<EventCategory>();

            foreach (int id in this.EventCategories)
            {
                EventCategory category = EventCategory.GetCategoryByCategoryId(this.ModuleId, id);

                if (category != null && !category.IsArchived)
                {
                    categories.Add(category);
                }
            }

            IList<EventCategory> ret = categories.OrderBy(x => x.CategoryPathName).ToList();
            return ret;
        }

        /// <summary>
        /// Returns the first occurrence, in list order, that starts after now. When none does, it
        /// returns the default struct, whose year is 1.
        /// </summary>
        public RecurringEventStartEndDates GetNextDateEventWillRecurOn()
        {
            DateTime todayDate = DateTime.Now;

            foreach (var dateToCheck in this.GetAllRecurringDates())
            {
                // Compares with server time, not portal local time.
                if (DateTime.Now < dateToCheck.startDate)
                {
                    return dateToCheck;
                }
            }

            // else
            RecurringEventStartEndDates emptyDate = default(RecurringEventStartEndDates);
            return emptyDate;
        }

        /// <summary>
        /// Non-recurring events count as having a future. Recurring ones need an occurrence that
        /// starts after now.
        /// </summary>
        [BackupIgnore]
        public bool HasFutureRecurringEvents
        {
            get
            {
                if (!this.IsRecurringEvent)
                {
                    return true;
                }

                RecurringEventStartEndDates nextDates = this.GetNextDateEventWillRecurOn();

                // valid date never exists
                return nextDates.startDate.Year != 1;
            }
        }

        /// <summary>
        /// Expands the event into occurrence start and end pairs, cached on the instance after the
        /// first call.
        /// </summary>
        public List<RecurringEventStartEndDates> GetAllRecurringDates()
        {
            if (this.dates != null)
            {
                return this.dates;
            }
            else
            {
                this.dates = new List<RecurringEventStartEndDates>();
            }

            RecurrenceValues values = null;
            if (this.IsRecurringEvent)
            {
                switch (this.RecurFrequency)
                {
                    // Manual events read every stored date row as it is. Ignore dates and the
                    // stored start time are not applied to them.
                    case RecurEventFrequency.manual:
                        values = new RecurrenceValues();
                        var events = EventPlannerModule.Data.RecurringEventDate.All().Where(x => x.EventId == this.EventId).ToList();
                        foreach (var date in events)
                        {
                            RecurringEventStartEndDates newDate = new RecurringEventStartEndDates()
                            {
                                startDate = date.StartDate,
                                endDate = date.EndDate
                            };

                            this.dates.Add(newDate);
                        }

                        return this.dates;
                    case RecurEventFrequency.daily:
                        // Other frequencies deserialize their settings from RecurringEventObject
                        // and let those settings produce the days.
                        DailyRecurrenceSettings dailyRec = EventController.DeserializeObject<DailyRecurrenceSettings>(this.RecurringEventObject);
                        values = dailyRec.GetValues();
                        break;
                    case RecurEventFrequency.monthly:
                        MonthlyRecurrenceSettings monthlyRec = EventController.DeserializeObject<MonthlyRecurrenceSettings>(this.RecurringEventObject);
                        values = monthlyRec.GetValues();
                        break;
                    case RecurEventFrequency.weekly:
                        WeeklyRecurrenceSettings weeklyRec = EventController.DeserializeObject<WeeklyRecurrenceSettings>(this.RecurringEventObject);
                        values = weeklyRec.GetValues();
                        break;
                    case RecurEventFrequency.yearly:
                        YearlyRecurrenceSettings yearlyRec = EventController.DeserializeObject<YearlyRecurrenceSettings>(this.RecurringEventObject);
                        values = yearlyRec.GetValues();
                        break;
                }
            }

            // Each generated occurrence keeps the original length between EventStartDate and
            // EventEndDate.
            TimeSpan difference = this.EventEndDate.Subtract(this.EventStartDate);

            foreach (var dd in values.Values)
            {
                RecurringEventStartEndDates date = default(RecurringEventStartEndDates);
                // Only the day comes from the generator, and the time of day comes from
                // EventStartDate.
                date.startDate = new DateTime(dd.Year, dd.Month, dd.Day, this.EventStartDate.Hour, this.EventStartDate.Minute, this.EventStartDate.Second);

                // Days listed in RecurIgnoreDates are skipped entirely.
                if (this.RecurIgnoreDates.Where(x => x.IgnoreDate.Date == date.startDate.Date).Count() == 0)
                {
                    // Example: a 09:00 to 11:30 event gives 09:00 to 11:30 on each generated day,
                    // and an event spanning two days ends two days after each generated start.
                    date.endDate = date.startDate.AddTicks(difference.Ticks);
                    this.dates.Add(date);
                }
            }

            return this.dates;
        }

        /// <summary>
        /// Confirms if the passed in dates are valid for the current event.
        /// </summary>
        /// <param name="sDate">Event start date.</param>
        /// <param name="eDate">Event end date.</param>
        /// <returns>True if dates are valid, otherwise false.</returns>
        public bool ValidDatesForEvent(DateTime sDate, DateTime eDate)
        {
            // For non-recurring events, all-day events compare dates only and timed events compare
            // the exact start and end.
            if (!this.IsRecurringEvent && this.AllDayEvent)
            {
                return (this.EventEndDate.Date.Equals(eDate.Date) && this.EventStartDate.Date.Equals(sDate.Date));
            }
            else if (!this.IsRecurringEvent && !this.AllDayEvent)
            {
                return (this.EventEndDate.Equals(eDate) && this.EventStartDate.Equals(sDate));
            }
            else
            {
                // For recurring events, any occurrence that matches both ends passes, using the
                // same all-day versus exact rule.
                foreach (RecurringEventStartEndDates datePair in this.GetAllRecurringDates())
                {
                    if (!this.AllDayEvent && datePair.endDate.Equals(eDate) && datePair.startDate.Equals(sDate))
                    {
                        return true;
                    }
                    else if (this.AllDayEvent && datePair.endDate.Date.Equals(eDate.Date) && datePair.startDate.Date.Equals(sDate.Date))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Expands this event into per-occurrence copies for a listing range. It keeps copies that
        /// fall in the window, have space when asked, sit within the price bounds, and, for manual
        /// recurring events, are at the requested location.
        /// </summary>
        public List<Event> ShouldRecurringEventBeDisplayed(DateTime startDate, DateTime endDate, bool hideIfFullyBooked, bool includeIfAlreadyStarted, decimal? minPrice, decimal? maxPrice, int locationId)
        {
            List<Event> retVal = new List<Event>();

            // Any exception ends the scan, and the occurrences gathered so far are returned.
            try
            {
                // Counts occurrences that passed the window and space checks, whether or not the
                // price or location filter then kept them.
                int counter = 0;

                foreach (var runDate in this.GetAllRecurringDates().ToList())
                {
                    if (counter < 52)  // a year's worth of events (covers weekly for a fairly long time
                    {
                        bool hasSpaceAvailable = false;
                        bool eventInTimeWindow = false;

                        DateTime lastDateEventOccursOn = runDate.endDate;

                        TimeSpan eventLength = lastDateEventOccursOn.Subtract(runDate.startDate);
                        TimeSpan downloadRange = endDate.Subtract(startDate);

                        // long event
                        if (includeIfAlreadyStarted && eventLength.TotalDays > downloadRange.TotalDays)
                        {
                            // For a long event, this walks from the occurrence start one day at a
                            // time, keeping its time of day, and accepts the occurrence if any
                            // step lies inside the range.
                            for (DateTime currentDate = runDate.startDate; currentDate.Date <= runDate.endDate; currentDate = currentDate.AddDays(1))
                            {
                                if (currentDate >= startDate && currentDate <= endDate)
                                {
                                    eventInTimeWindow = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (!includeIfAlreadyStarted)
                            {
                                // Without includeIfAlreadyStarted, the occurrence must start and
                                // end inside the range.
                                eventInTimeWindow = runDate.startDate >= startDate && runDate.endDate <= endDate;
                            }
                            else
                            {
                                // used for when the event starts before the search window, but ends after the search window.  The event should still be
                                // displayed as the event is in progress, but long lurning events when 7 days prior has been selected should not work
                                eventInTimeWindow = (runDate.startDate >= startDate && runDate.endDate <= endDate) || (runDate.endDate >= startDate && runDate.endDate <= endDate);
                            }
                        }

                        if (eventInTimeWindow)
                        {
                            // Capacity is checked only when asked to hide full occurrences and
                            // registration is on. Otherwise every occurrence in the window counts
                            // as having space.
                            if (hideIfFullyBooked && this.AllowRegistration)
                            {
                                hasSpaceAvailable = this.NumberOfSpacesCurrentlyAvailable(runDate.startDate) > 0;
                            }
                            else
                            {
                                hasSpaceAvailable = true;
                            }
                        }

                        if (hasSpaceAvailable)
                        {
                            // The copy carries the occurrence's dates, so pricing and URLs
                            // computed on it use that occurrence. Its cached lists start empty.
                            Event newEvent = new Event(this.eventId, this.eventName, this.eventDescription, runDate.startDate, runDate.endDate, this.AllDayEvent, this.IsRecurringEvent, this.RecurringEventObject, this.RecurFrequency, this.ModuleId, this.DnnRoleId, this.NumberSpacesAvailable, this.IsDeleted, this.CostPerPlace, this.ThePortalId, this.MaxNumberOfBookingPerPerson, this.isActive, this.applyRoleId, this.ApplyRoleExpiryDays, this.EventSummary, this.EventColor, this.ChildCostPerPlace, this.EventSku, this.CategoryId, this.AllowRegistration, this.AllowReviews);

                            var withinPriceRange = true;
                            // Price bounds are inclusive, and an occurrence with no price is
                            // dropped whenever either bound is given.
                            if (minPrice.HasValue || maxPrice.HasValue)
                            {
                                DateTime? localThrowAway;
                                var eventCost = newEvent.CheapestCostPerPlace(newEvent.EventStartDate, out localThrowAway);
                                if (eventCost.HasValue)
                                {
                                    if (maxPrice.HasValue && eventCost > maxPrice.Value)
                                    {
                                        withinPriceRange = false;
                                    }

                                    if (minPrice.HasValue && eventCost < minPrice.Value)
                                    {
                                        withinPriceRange = false;
                                    }
                                }
                                else
                                {
                                    // cost less than min always false then
                                    withinPriceRange = false;
                                }
                            }

                            // Location filtering applies only to manual recurring events, whose
                            // location can vary by occurrence. The price flag also serves as the
                            // keep flag here.
                            if (locationId > 0 && this.IsRecurringEvent && this.RecurFrequency == RecurEventFrequency.manual)
                            {
                                // need to clear the cache
                                this.locations = null;
                                if (this.GetEventLocations(runDate.startDate, runDate.endDate).Where(x => x.LocationId == locationId).Count() < 1)
                                {
                                    withinPriceRange = false;
                                }
                            }

                            if (withinPriceRange)
                            {
                                retVal.Add(newEvent);
                            }

                            counter++;
                        }
                    }
                    else
                    {
                        // Once 52 counted occurrences are reached, the next occurrence ends the
                        // scan.
                        return retVal;
                    }
                }
            }
            catch
            {
            }

            return retVal;
        }
    }
}
