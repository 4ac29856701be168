/*
 * Keeps a suggestion index in its own folder, made from the words of one field of a search index:
 * one document per word, with the number of indexed documents that hold it. A prefix of what the
 * user typed finds the most frequent words that start with it.
 */
using System.Collections.Generic;
using System.Linq;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;

namespace EventPlannerModule.Lucene.EventSearch.AutoComplete
{
    public class SearchAutoComplete
    {
        private const int MAXIMUM_SUGGESTIONS = 10;

        /// <summary>
        /// For each suggestion folder, the version of the source index it was last built from.
        /// </summary>
        private static readonly Dictionary<string, long> builtFromVersion = new Dictionary<string, long>();

        private readonly string autoCompleteFolder;

        public SearchAutoComplete(string autoCompleteFolder)
        {
            this.autoCompleteFolder = autoCompleteFolder;
        }

        /// <summary>
        /// Rebuilds the suggestions from the words of the field, unless they were already built from
        /// this version of the source index. No source index leaves the suggestions as they are.
        /// </summary>
        public void BuildAutoCompleteIndex(Directory sourceDirectory, string fieldToAutoComplete)
        {
            lock (builtFromVersion)
            {
                if (!DirectoryReader.IndexExists(sourceDirectory))
                    return;

                using (DirectoryReader source = DirectoryReader.Open(sourceDirectory))
                {
                    long builtVersion;
                    if (builtFromVersion.TryGetValue(autoCompleteFolder, out builtVersion) && builtVersion == source.Version)
                        return;

                    var config = new IndexWriterConfig(LuceneVersion.LUCENE_48, new KeywordAnalyzer()) { OpenMode = OpenMode.CREATE };
                    using (var writer = new IndexWriter(FSDirectory.Open(autoCompleteFolder), config))
                    {
                        Terms terms = MultiFields.GetTerms(source, fieldToAutoComplete);
                        if (terms != null)
                        {
                            TermsEnum words = terms.GetEnumerator();
                            while (words.MoveNext())
                            {
                                var doc = new Document();
                                doc.Add(new StringField("word", words.Term.Utf8ToString(), Field.Store.YES));
                                doc.Add(new StoredField("count", words.DocFreq));
                                writer.AddDocument(doc);
                            }
                        }
                        writer.Commit();
                    }
                    builtFromVersion[autoCompleteFolder] = source.Version;
                }
            }
        }

        /// <summary>
        /// Up to ten words that start with the term, the most frequent first.
        /// </summary>
        public IEnumerable<string> SuggestTermsFor(string term)
        {
            Directory directory = FSDirectory.Open(autoCompleteFolder);
            if (string.IsNullOrWhiteSpace(term) || !DirectoryReader.IndexExists(directory))
                return new List<string>();

            using (DirectoryReader reader = DirectoryReader.Open(directory))
            {
                var searcher = new IndexSearcher(reader);
                TopDocs hits = searcher.Search(new PrefixQuery(new Term("word", term.Trim().ToLowerInvariant())), System.Math.Max(1, reader.MaxDoc));
                return hits.ScoreDocs.Select(hit => searcher.Doc(hit.Doc))
                    .OrderByDescending(doc => doc.GetField("count").GetInt32Value())
                    .Select(doc => doc.Get("word"))
                    .Take(MAXIMUM_SUGGESTIONS)
                    .ToList();
            }
        }
    }
}
