/*
 * The attraction counterpart of the event search index: one Lucene index per portal and language
 * under App_Data, beside the event index, holding the portal's attractions that are neither
 * archived nor waiting for moderation. A search matches the name, the category names and the
 * attraction's searchable text, keeps one module's attractions and reloads them from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Snowball;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;

namespace EventPlannerModule.Lucene.AttractionSearch
{
    public class LuceneSearchIndexer
    {
        private const int MAXIMUM_RECORDS = 10000;
        private static readonly string[] FieldNames = { "AttractionName", "AttractionCategory", "Content" };
        private static readonly float[] FieldBoosts = { 10f, 2f, 5f };

        private readonly int portalId;
        private readonly string indexLocation;
        private readonly EventPlannerPortalSetting portalSettings;
        private readonly Analyzer analyzer;

        public LuceneSearchIndexer(int portalId, HttpContext context, string currentLanguage)
        {
            this.portalId = portalId;
            this.indexLocation = context.Server.MapPath(string.Format("~/App_Data/EventPlannerModule/_{0}/{1}/attractionindex", portalId, string.IsNullOrEmpty(currentLanguage) ? "default" : currentLanguage));
            this.portalSettings = new EventPlannerPortalSetting(portalId);
            // The same analyzer choice as the event index, so both searches treat word forms alike.
            if (portalSettings.SearchStemmerFilter != null)
                analyzer = new SnowballAnalyzer(LuceneVersion.LUCENE_48, portalSettings.SearchStemmerFilter);
            else
                analyzer = new StandardAnalyzer(LuceneVersion.LUCENE_48);
        }

        private bool IndexExists
        {
            get
            {
                System.IO.Directory.CreateDirectory(indexLocation);
                return DirectoryReader.IndexExists(FSDirectory.Open(indexLocation));
            }
        }

        private IndexWriter OpenWriter(bool create)
        {
            return new IndexWriter(FSDirectory.Open(indexLocation), new IndexWriterConfig(LuceneVersion.LUCENE_48, analyzer) { OpenMode = create ? OpenMode.CREATE : OpenMode.CREATE_OR_APPEND });
        }

        /// <summary>
        /// Rebuilds the index from the database for the whole portal.
        /// </summary>
        public void ReindexAllAttractions()
        {
            using (IndexWriter writer = OpenWriter(true))
            {
                foreach (var attraction in Attraction.All().Where(a => a.PortalId == portalId).ToList().Where(a => !a.IsArchived && !a.RequiresModeration))
                    writer.AddDocument(CreateIndexDocument(attraction));
                writer.Commit();
            }
        }

        /// <summary>
        /// Replaces the attraction's entry; with no index yet the whole portal is indexed instead.
        /// </summary>
        public void AddUpdateAttractionToIndex(Attraction attraction)
        {
            if (!IndexExists)
            {
                ReindexAllAttractions();
                return;
            }
            using (IndexWriter writer = OpenWriter(false))
            {
                writer.DeleteDocuments(new Term("AttractionId", attraction.AttractionId.ToString()));
                writer.AddDocument(CreateIndexDocument(attraction));
                writer.Commit();
            }
        }

        public void DeleteAttractionFromIndex(int attractionId)
        {
            if (!IndexExists)
                return;
            using (IndexWriter writer = OpenWriter(false))
            {
                writer.DeleteDocuments(new Term("AttractionId", attractionId.ToString()));
                writer.Commit();
            }
        }

        private Document CreateIndexDocument(Attraction attraction)
        {
            var doc = new Document();
            doc.Add(new StringField("AttractionId", attraction.AttractionId.ToString(), Field.Store.YES));
            doc.Add(new StringField("ModuleId", attraction.ModuleId.ToString(), Field.Store.YES));
            doc.Add(new TextField("AttractionName", (attraction.AttractionName ?? string.Empty).SafeLuceneString(), Field.Store.NO));
            doc.Add(new TextField("AttractionCategory", string.Join(" ", attraction.Categories.Select(c => c.categoryName)).SafeLuceneString(), Field.Store.NO));
            doc.Add(new TextField("Content", attraction.ToSearchString().SafeLuceneString(), Field.Store.NO));
            return doc;
        }

        /// <summary>
        /// One page of the module's matching attractions, best match first; page 0 counts as page 1.
        /// totalResultsCount counts the matches still live in the database.
        /// </summary>
        public IList<Attraction> Search(int moduleId, string searchTerm, int page, int pageSize, IDictionary<string, IList<string>> facetFilter, string locale, out int totalResultsCount)
        {
            if (!IndexExists)
                ReindexAllAttractions();

            var ids = new List<int>();
            using (DirectoryReader reader = DirectoryReader.Open(FSDirectory.Open(indexLocation)))
            {
                var searcher = new IndexSearcher(reader);
                var filter = new QueryWrapperFilter(new TermQuery(new Term("ModuleId", moduleId.ToString())));
                TopDocs hits = searcher.Search(MultiFieldQuery(searchTerm.TrimStart('*', '?').Replace('-', ' ')), filter, MAXIMUM_RECORDS);
                foreach (ScoreDoc hit in hits.ScoreDocs)
                    ids.Add(int.Parse(searcher.Doc(hit.Doc).Get("AttractionId")));
            }

            var found = Attraction.All().Where(a => a.ModuleId == moduleId).ToList().Where(a => ids.Contains(a.AttractionId) && !a.IsArchived).ToList();
            var results = ids.Select(id => found.FirstOrDefault(a => a.AttractionId == id)).Where(a => a != null).ToList();
            totalResultsCount = results.Count;
            return results.Skip((Math.Max(page, 1) - 1) * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// One boosted SHOULD clause per field; a term the parser rejects is escaped and parsed again.
        /// </summary>
        private Query MultiFieldQuery(string queryTerm)
        {
            var query = new BooleanQuery();
            for (int i = 0; i < FieldNames.Length; i++)
            {
                var parser = new QueryParser(LuceneVersion.LUCENE_48, FieldNames[i], analyzer);
                parser.DefaultOperator = portalSettings.LuceneDefaultOperator == EventPlannerPortalSetting.SearchOperator.Or ? Operator.OR : Operator.AND;
                Query fieldQuery;
                try
                {
                    fieldQuery = parser.Parse(queryTerm);
                }
                catch (ParseException)
                {
                    fieldQuery = parser.Parse(QueryParser.Escape(queryTerm));
                }
                fieldQuery.Boost = FieldBoosts[i];
                query.Add(fieldQuery, Occur.SHOULD);
            }
            return query;
        }
    }
}
