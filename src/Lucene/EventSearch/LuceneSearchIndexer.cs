/*
 * Maintains one Lucene index per portal and language under App_Data, holding only active,
 * non-deleted, non-moderated events, and runs keyword searches on it for a single module. Writes
 * go through short-lived IndexWriter instances that delete an event's entry by its EventId term
 * and add a freshly built document, falling back to a full rebuild when the index is missing or a
 * batch is large. Search rebuilds the index if it is absent or its recorded version differs from
 * LUCENE_INDEX_VERSION. It then builds one boosted clause per field and collects the matching
 * EventIds. It reloads those events from the database, keeps only the ones still active and not
 * deleted, and pages that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using System.IO;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Store;
using Lucene.Net.Search;
using Lucene.Net.Util;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Analysis.Snowball;
using EventPlannerModule.Model;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.Extensions;
using EventPlannerModule.Data;
using Directory = System.IO.Directory;
using Version = Lucene.Net.Util.LuceneVersion;

namespace EventPlannerModule.Lucene.EventSearch
{
    /// <summary>
    /// Core indexing class - manages indexing and searching operations
    /// </summary>
    public class LuceneSearchIndexer
    {
        //for easier change, mantainance
        // don't forget to change indexversion when changing any of these fields
        public const int LUCENE_INDEX_VERSION = 1;
        /// <summary>
        /// Backing field for CurrentLanguage; its setter turns null into an empty string, which
        /// IndexLocation maps to the "default" folder.
        /// </summary>
        private string currentLanguage;
        /// <summary>
        /// Cap on the number of hits the searcher returns for one query, before any paging.
        /// </summary>
        private const int MAXIMUM_RECORDS = 10000;
        private const string BASE_FOLDER_LOCATION = "EventPlannerModule";
        /// <summary>
        /// Loaded on first use through EventSettings; code that reads this field directly relies on
        /// EventSettings having been read earlier.
        /// </summary>
        private EventPlannerPortalSetting eventSettings = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="portalId">The portal Id that the index searcher refers to</param>
        /// <param name="context">The current Http context</param>
        /// <param name="currentLanguage">The current culture Code</param>
        public LuceneSearchIndexer(int portalId, HttpContext context, string currentLanguage)
        {
            this.PortalId = portalId;
            this.CurrentHttpContext = context;
            this.CurrentLanguage = currentLanguage;


            // BaseFieldName and BaseFieldBoost are parallel lists: entry i of one boosts field i
            // of the other in MultiFieldQuery, so EventName and EventSku weigh 10 and
            // EventCategory weighs 2, and both lists must change together.
            this.BaseFieldName = new List<string> { "EventName", "Description", "MetaDescription", "MetaKeywords", "EventLocation", "EventTabs", "EventSku", "EventCategory", "EventSummary", "EventAttraction" };
            this.BaseFieldBoost = new List<float> { 10f, 7f, 7f, 6f, 6f, 5f, 10f, 2f, 5f, 5f };

            // A configured stemmer name selects a Snowball analyzer so word forms share a stem;
            // otherwise the standard analyzer is used. The same analyzer must be used for writing
            // and parsing, or terms will not match.
            if (this.EventSettings.SearchStemmerFilter != null)
            {
                Analyzer = new SnowballAnalyzer(Version.LUCENE_48, this.EventSettings.SearchStemmerFilter);
            }
            else
            {
                Analyzer = new StandardAnalyzer(Version.LUCENE_48);
            }
        }

        private HttpContext CurrentHttpContext { get; set; }

        /// <summary>
        /// Opens a writer on the index folder; create discards any existing index contents.
        /// </summary>
        private IndexWriter OpenWriter(bool create)
        {
            return new IndexWriter(FSDirectory.Open(IndexLocation), new IndexWriterConfig(Version.LUCENE_48, this.Analyzer) { OpenMode = create ? OpenMode.CREATE : OpenMode.CREATE_OR_APPEND, MergePolicy = new LogByteSizeMergePolicy() });
        }

        /// <summary>
        /// Index search that holds the current reference to the indexer
        /// </summary>
        private IndexSearcher IndexSearcher { get; set; }

        /// <summary>
        /// Analyzer
        /// </summary>
        private Analyzer Analyzer { get; set; }

        private IList<float> BaseFieldBoost { get; set; }
        /// <summary>
        /// Gets the collection of fields
        /// </summary>
        private IList<string> BaseFieldName { get; set; }

        /// <summary>
        /// Gets the index location
        /// </summary>
        protected internal string IndexLocation
        {
            get
            {
                // For portal 0 and an empty language this maps
                // "~/App_Data/EventPlannerModule/_0/default/index", so each portal and language
                // has its own index.
                return CurrentHttpContext.Server.MapPath(string.Format("~/App_Data/{2}/_{0}/{1}/index", this.PortalId, string.IsNullOrEmpty(this.CurrentLanguage) ? "default" : this.CurrentLanguage, BASE_FOLDER_LOCATION));
            }
        }

        /// <summary>
        /// Gets or sets the current language
        /// </summary>
        internal string CurrentLanguage
        {
            get
            {
                return currentLanguage;

            }
            set
            {
                if (value == null)
                {
                    currentLanguage = string.Empty;
                }
                else
                {
                    currentLanguage = value;
                }
            }
        }


        private int PortalId { get; set; }

        /// <summary>
        /// Gets the admin settings used for indexing
        /// </summary>
        private EventPlannerPortalSetting EventSettings
        {
            get
            {
                if (eventSettings == null)
                {
                    // Created once per indexer instance and reused, so settings changes made
                    // elsewhere are not seen until a new LuceneSearchIndexer is built.
                    eventSettings = new EventPlannerPortalSetting(PortalId);
                }
                return eventSettings;
            }
        }

        /// <summary>
        /// Returns true if there is currently an index
        /// </summary>
        private bool IndexExists
        {
            get
            {
                try
                {
                    // Creating the folder first lets Lucene open the directory even when nothing
                    // has been indexed yet; a failure here is only logged, and the existence check
                    // still runs.
                    if (!Directory.Exists(IndexLocation))
                    {
                        Directory.CreateDirectory(IndexLocation);
                    }
                }
                catch (Exception e)
                {
                    Exceptions.LogException(e);
                }
                // True only when Lucene finds index files in the folder; an empty folder counts as
                // no index.
                return DirectoryReader.IndexExists(FSDirectory.Open(IndexLocation));
            }
        }

        /// <summary>
        /// Removes the event's entry only when an index already exists. Any exception is discarded,
        /// and the method returns normally.
        /// </summary>
        public void DeleteEventFromIndex(int eventId)
        {
            try
            {
                if (IndexExists)
                {
                    // The create flag is !IndexExists, which is false here because the index was
                    // just found, so the existing index is opened rather than wiped.
                    using (IndexWriter writer = OpenWriter(!IndexExists))
                    {
                        ((LogMergePolicy)writer.Config.MergePolicy).MergeFactor = 150;
                        // set merge factor extra high to improve speed as its a readonly index on the client / Server
                        writer.DeleteDocuments(new Term("EventId", eventId.ToString()));
                        // Optimize merges segments and expunges the deleted entry from the files
                        // after the writer is closed.
                        writer.ForceMerge(1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the index from scratch from the database for this portal; exceptions are
        /// discarded, so a failed rebuild leaves the stored version unchanged.
        /// </summary>
        public void ReindexAllEvents()
        {
            try
            {
                // Passing true for create discards any existing index contents, so the rebuild
                // always starts empty.
                using (IndexWriter writer = OpenWriter(true))
                {
                    writer.Config.MaxBufferedDocs = 150;
                    // set merge factor extra high to improve speed as its a readonly index on the client/Server
                    ((LogMergePolicy)writer.Config.MergePolicy).MergeFactor = 350;

                    // Add Events to the index - Only add Active, non deleted and non moderated events
                    List<Event> allEventsForIndex = EventController.GetEventsByPortal(PortalId).Where(e => e.IsDeleted == false && e.IsActive == true && e.RequiresModeration == false).ToList();

                    foreach (var evt in allEventsForIndex)
                    {
                        writer.AddDocument(this.CreateIndexDocument(evt));
                    }
                    writer.ForceMerge(1);
                }
                // Recording the version lets IndexIsCurrentVersion return true, so Search does not
                // rebuild again on every call.
                eventSettings.LuceneIndexVersion = LuceneSearchIndexer.LUCENE_INDEX_VERSION;
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Replaces one event's entry; the event is added as passed, with none of the active or
        /// moderation checks that ReindexAllEvents applies.
        /// </summary>
        public void AddUpdateEventToIndex(Event eventInfo)
        {
            try
            {
                if (!IndexExists)
                {
                    // A full rebuild already picks up this event from the database when it
                    // qualifies, so no separate add is needed.
                    this.ReindexAllEvents();
                    return;
                }

                using (IndexWriter writer = OpenWriter(!IndexExists))
                {
                    // set merge factor extra high to improve speed as its a readonly index on the client / Server
                    ((LogMergePolicy)writer.Config.MergePolicy).MergeFactor = 150;
                    // remove older index entry
                    Term searchTerm = new Term("EventId", eventInfo.EventId.ToString());
                    // Matches on the exact EventId string because that field is indexed without
                    // analysis; deleting before adding makes this an update rather than a
                    // duplicate.
                    writer.DeleteDocuments(searchTerm);

                    // add new index entry
                    writer.AddDocument(CreateIndexDocument(eventInfo));

                    // make sure all changes are written to index
                    writer.Commit();

                    // Every exception in this method is discarded, so callers get no sign of a
                    // failed update.
                    writer.ForceMerge(1);
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Batch form of AddUpdateEventToIndex with the same delete-then-add per event. Events are
        /// added without filtering, and any exception is discarded.
        /// </summary>
        public void AddUpdateEventsToIndex(IList<Event> events)
        {
            try
            {
                // Workaround because of wrong behaviour on deleteDocuments.
                // http://stackoverflow.com/questions/7153952/why-doesnt-lucene-net-deletedocuments-work-as-expected
                // This is also not so bad but maintains the boosting score and the possibility to update one document
                if (events.Count() > 20)
                {
                    // With 21 or more events a full rebuild replaces the per-event delete and add;
                    // 20 or fewer are updated one by one.
                    this.ReindexAllEvents();
                    return;
                }

                // If no index exists yet, !IndexExists is true and a new index is created from
                // this batch alone.
                using (IndexWriter writer = OpenWriter(!IndexExists))
                {

                    writer.Config.MaxBufferedDocs = 150;
                    // set merge factor extra high to improve speed as its a readonly index on the client / Server
                    ((LogMergePolicy)writer.Config.MergePolicy).MergeFactor = 350;

                    // Add Event to the index
                    foreach (var evt in events)
                    {
                        // remove older index entry
                        Term searchTerm = new Term("EventId", evt.EventId.ToString());
                        writer.DeleteDocuments(searchTerm);

                        // add new index entry
                        writer.AddDocument(CreateIndexDocument(evt));
                    }

                    // make sure all changes are written to index
                    writer.Commit();

                    writer.ForceMerge(1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// creates a Lucene index document representing a single event which can then be directly added into a Lucene index
        /// </summary>
        /// <param name="eventItem"></param>
        /// <returns></returns>
        private Document CreateIndexDocument(Event eventItem)
        {
            // Only EventId and ModuleId are stored, because Search reads EventId back and filters
            // on ModuleId; the text fields are indexed for matching but cannot be read back.
            Document doc = new Document();
            doc.Add(new Field("EventId", eventItem.EventId.ToString(), Field.Store.YES, Field.Index.NOT_ANALYZED));
            doc.Add(new Field("ModuleId", eventItem.ModuleId.ToString(), Field.Store.YES, Field.Index.NOT_ANALYZED));
            doc.Add(new Field("EventName", eventItem.EventName.SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            doc.Add(new Field("Description", eventItem.EventDescription.SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            doc.Add(new Field("MetaDescription", eventItem.SeoDescription.SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            doc.Add(new Field("MetaKeywords", eventItem.SeoKeywords.SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            doc.Add(new Field("EventLocation", ExtractLocationData(eventItem).SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            doc.Add(new Field("EventTabs", ExtractTabData(eventItem).SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            // The SKU is upper-cased and left unanalyzed so it matches as one exact token;
            // MultiFieldQuery upper-cases the query for this field to match.
            doc.Add(new Field("EventSku", eventItem.EventSku.SafeLuceneString().ToUpper(), Field.Store.NO, Field.Index.NOT_ANALYZED));  
            doc.Add(new Field("EventCategory", ExtractCategoryData(eventItem).SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            doc.Add(new Field("EventSummary", eventItem.EventSummary.SafeLuceneString(), Field.Store.NO, Field.Index.ANALYZED));
            doc.Add(new Field("EventAttraction", (ExtractAttractionData(eventItem)), Field.Store.NO, Field.Index.ANALYZED));

            return doc;
        }

        /// <summary>
        /// Joins all category names with a trailing space after each, giving one analyzable text;
        /// no categories yields an empty string.
        /// </summary>
        private string ExtractCategoryData(Event eventItem)
        {
            StringBuilder categoryBuilder = new StringBuilder();

            foreach (var eventCategory in eventItem.GetCategories())
            {
                categoryBuilder.AppendFormat("{0} ", eventCategory.CategoryName);
            }

            return categoryBuilder.ToString();
        }
        private string ExtractAttractionData(Event eventItem)
        {
            StringBuilder attractionBuilder = new StringBuilder();

            foreach (var attraction in eventItem.Attractions)
            {
                attractionBuilder.AppendFormat("{0} ", attraction.AttractionName);
            }

            return attractionBuilder.ToString();
        }
        /// <summary>
        /// Each location contributes its ToString text, so what is searchable depends on that
        /// method of the location type.
        /// </summary>
        private string ExtractLocationData(Event eventItem)
        {
            StringBuilder categoryBuilder = new StringBuilder();

            foreach (var eventLocation in eventItem.EventLocations)
            {
                categoryBuilder.AppendFormat("{0} ", eventLocation.ToString());
            }

            return categoryBuilder.ToString();
        }
        /// <summary>
        /// Produces "name content " for each tab, so both tab titles and tab bodies are searchable
        /// under EventTabs.
        /// </summary>
        private string ExtractTabData(Event eventItem)
        {
            StringBuilder tabBuilder = new StringBuilder();
            foreach (var tab in eventItem.Tabs)
            {
                tabBuilder.Append(tab.TabName);
                tabBuilder.Append(" ");
                tabBuilder.Append(tab.TabContent);
                tabBuilder.Append(" ");
            }
            return tabBuilder.ToString();
        }

        /// <summary>
        /// False whenever the stored version differs from the constant, including before any
        /// rebuild has recorded it.
        /// </summary>
        private bool IndexIsCurrentVersion()
        {
            return EventSettings.LuceneIndexVersion == LuceneSearchIndexer.LUCENE_INDEX_VERSION;
        }

        #region seach methods

        /// <summary>
        /// Returns one page of matching events and, through totalResultsCount, the count after the
        /// database check. On any exception it returns an empty list and zero.
        /// </summary>
        public IList<Event> Search(int moduleId, string searchTerm, int page, int pageSize, IDictionary<string, IList<string>> facetFilter, string locale, out int totalResultsCount)
        {
            try
            {
                // ensure there is an index
                if (!IndexExists | !IndexIsCurrentVersion())
                {
                    // Both checks run because | does not short-circuit; either a missing index or
                    // an older version leads to a full rebuild before searching.
                    this.ReindexAllEvents();
                }
                searchTerm = WildCardStartCheck(searchTerm);

                // get a refererence to the searcher
                IndexSearcher searcher = GetSearcher();

                List<int> luceneResults = new List<int>();

                var luceneSearchQuery = this.MultiFieldQuery(searchTerm) as BooleanQuery;

                TopDocs hits = null;
                Sort sorter = null;
                // Restricts hits to documents whose stored ModuleId equals this module, so one
                // portal index can serve several modules.
                QueryWrapperFilter fliter = new QueryWrapperFilter(new TermQuery(new Term("ModuleId", moduleId.ToString())));
                // search
                if (sorter != null)
                    hits = searcher.Search(luceneSearchQuery, fliter, MAXIMUM_RECORDS, sorter);
                else
                    hits = searcher.Search(luceneSearchQuery, fliter, MAXIMUM_RECORDS);

                if (page < 1) page = 1;
                // Page 3 with pageSize 10 gives start 20; page 0 or below is treated as page 1.
                int start = (page - 1) * pageSize;

                int end = start + pageSize;

                // If only 15 hits exist, start is clamped to 15, so Skip later returns an empty
                // page instead of failing.
                if (start > hits.TotalHits)
                    start = hits.TotalHits;
                if (end > hits.TotalHits)
                    end = hits.TotalHits;

                // Collects the EventIds of hits in score order; paging happens later, after
                // inactive or deleted events are dropped.
                for (int i = 0; i < hits.ScoreDocs.Length; i++)
                {
                    // retrieve the document from the hit
                    Document doc = searcher.Doc(hits.ScoreDocs[i].Doc);

                    luceneResults.Add(int.Parse(doc.Get("EventId")));
                }

                searcher = null;

                // The shared searcher is disposed after each search, so the next GetSearcher call
                // opens a new one and sees the latest index.
                IndexSearcher.IndexReader.Dispose();
                IndexSearcher = null;
                // select all events from database that match
                List<Event> pagedResults = new List<Event>();

                // One database call loads all hit events; the loop below keeps Lucene's score
                // order rather than the database order.
                IList<Event> resultDbEvents = EventController.GetEventByEventIds(luceneResults);

                foreach (var resultEventId in luceneResults)
                {
                    // SingleOrDefault throws if the same EventId comes back twice, and the catch
                    // below then turns that into an empty result.
                    Event resultEventInfo = resultDbEvents.SingleOrDefault(x => x.EventId == resultEventId && x.IsActive && ! x.IsDeleted);

                    //Use only existing events
                    if (resultEventInfo != null)
                        pagedResults.Add(resultEventInfo);
                }

                // The total counts only events that passed the active and not-deleted check, so it
                // can be lower than the number of Lucene hits.
                totalResultsCount = pagedResults.Count;

                return pagedResults
                        .Skip(start)
                        .Take(pageSize)
                        .ToList();
            }
            catch
            {
                totalResultsCount = 0;
                return new List<Event>();
            }
        }

        internal Query MultiFieldQuery(string queryTerm)
        {
            return this.MultiFieldQuery(queryTerm, true);
        }

        /// <summary>
        /// Builds a BooleanQuery with one SHOULD clause per field, each parsed by its own parser
        /// and given its boost. An event matches if any field matches, and fields with higher
        /// boosts count more toward the score.
        /// </summary>
        private Query MultiFieldQuery(string queryTerm, bool attemptEscape)
        {
            try
            {
                var luceneSearchQuery = new BooleanQuery();

                for (int i = 0; i < this.BaseFieldName.Count; i++)
                {
                    QueryParser sParser;
                    string fieldTerm = queryTerm;
                    switch (this.BaseFieldName[i])
                    {
                        case "EventSku":
                            sParser = new QueryParser(Version.LUCENE_48, this.BaseFieldName[i], new KeywordAnalyzer());
                            // only the SKU field parses the upper-cased term; the fields after it
                            // parse the term as typed, so its lower-case words stay words.
                            fieldTerm = queryTerm.ToUpper();
                            // A SKU equal to OR, AND or NOT is quoted so the parser reads it as a
                            // literal word, not as an operator.
                            if (fieldTerm == "OR" || fieldTerm == "AND" || fieldTerm == "NOT")
                                fieldTerm = string.Format("\"{0}\"", fieldTerm);
                            break;

                        default:
                            sParser = new QueryParser(Version.LUCENE_48, this.BaseFieldName[i], this.Analyzer);
                            break;
                    }

                    // The portal setting decides whether the words of a multi-word query must all
                    // match in a field (AND) or whether any one word is enough (OR).
                    if (eventSettings.LuceneDefaultOperator == EventPlannerPortalSetting.SearchOperator.Or)
                        sParser.DefaultOperator = Operator.OR;
                    else
                        sParser.DefaultOperator = Operator.AND; 

                    var luceneTermQuery = sParser.Parse(fieldTerm);
                    luceneTermQuery.Boost = BaseFieldBoost[i];
                    luceneSearchQuery.Add(luceneTermQuery, Occur.SHOULD);
                }
                return luceneSearchQuery;
            }
            catch (Exception e)
            {
                // On the first parse failure the whole term is escaped and parsed once more; a
                // second failure is rethrown and makes Search return an empty result.
                if (attemptEscape)
                    return this.MultiFieldQuery(QueryParser.Escape(queryTerm), false);
                throw e;
            }
        }

        /// <summary>
        /// Strips every leading '*' and '?', because Lucene's parser rejects a leading wildcard,
        /// and then turns each '-' into a space. For example, "*?foo-bar" becomes "foo bar". A null
        /// term is returned unchanged.
        /// </summary>
        private string WildCardStartCheck(string queryTerm)
        {
            char[] specialsChars = new char[] { '*', '?' };
            if (queryTerm == null) return null;

            foreach (char spechialChar in specialsChars)
            {
                if (queryTerm.Length > 0 && spechialChar == queryTerm[0])
                {
                    queryTerm = queryTerm.Substring(1);
                    queryTerm = this.WildCardStartCheck(queryTerm);
                }
            }

            // replace single dashes with space because its also treated as not operator
            return queryTerm.Replace('-', ' ');
        }

        #endregion

        #region private search methods
        /// <summary>
        /// Reuses one searcher per indexer instance. It reopens the searcher when the index on disk
        /// has changed and no write.lock shows a writer still working, so a half-written index is
        /// not read.
        /// </summary>
        internal IndexSearcher GetSearcher()
        {
            if (IndexSearcher == null)
            { // No searcher yet, create a new IndexSearcher
                IndexSearcher = new IndexSearcher(DirectoryReader.Open(FSDirectory.Open(IndexLocation)));

                return IndexSearcher;
            }
            else
            { // Searcher already exists
                // Check for updates in files
                if (!((DirectoryReader)IndexSearcher.IndexReader).IsCurrent() && !File.Exists(Path.Combine(this.IndexLocation, "write.lock")))
                { // There is a new Lucene.NET index! Do not hit existing index ever! Fire off new connection
                    IndexSearcher.IndexReader.Dispose();

                    IndexSearcher = new IndexSearcher(DirectoryReader.Open(FSDirectory.Open(IndexLocation)));
                }
                return IndexSearcher;
            }
        }
        #endregion

    }
}
