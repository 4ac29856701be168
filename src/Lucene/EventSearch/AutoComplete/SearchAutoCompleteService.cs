/*
 * Builds and queries a term-suggestion index kept in its own "suggest" folder for each portal and
 * language, fed from the terms of an existing index folder. BuildIndex must run before
 * SuggestTermsFor can return anything useful.
 */
using System.Collections.Generic;
using System.Web;
using System.IO;
using Lucene.Net.Store;
using Directory = System.IO.Directory;

namespace EventPlannerModule.Lucene.EventSearch.AutoComplete
{
    public class SearchAutoCompleteService
    {
        private string indexFolder;
        private string autoCompleteFolder;
        private SearchAutoComplete searchAutoComplete = null;

        /// <summary>
        /// indexFolder is the source index for suggestions; the suggest folder is created here when
        /// missing, so SearchAutoComplete always gets an existing path.
        /// </summary>
        public SearchAutoCompleteService(int portalId, string language, string indexFolder, HttpContext context)
        {

            const string BaseFolder = "~/App_Data/CVLuceneIndex/_{0}/{1}/suggest";
            this.indexFolder = indexFolder;
            this.autoCompleteFolder = context.Server.MapPath(string.Format(BaseFolder, portalId, string.IsNullOrEmpty(language) ? "default" : language));
            if (!Directory.Exists(this.autoCompleteFolder)) Directory.CreateDirectory(this.autoCompleteFolder);
            this.searchAutoComplete = new SearchAutoComplete(this.autoCompleteFolder);
        }

        public void BuildIndex()
        {
            // Suggestions come only from the terms of the "EventName" field in the source index.
            this.searchAutoComplete.BuildAutoCompleteIndex(FSDirectory.Open(this.indexFolder), "EventName");
        }

        public IEnumerable<string> SuggestTermsFor(string term)
        {
            return this.searchAutoComplete.SuggestTermsFor(term);
        }
    }
}
