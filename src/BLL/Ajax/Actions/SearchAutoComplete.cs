/*
 * Returns search-box suggestions: it builds the autocomplete index for the portal and for the
 * language and index location of a Lucene indexer, asks it for terms matching the search parameter
 * and returns them as JSON.
 */
using System;
using System.Linq;
using System.Web;
using EventPlannerModule.Lucene.EventSearch;
using EventPlannerModule.Lucene.EventSearch.AutoComplete;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions
{
    /// <summary>
    /// Returns the auto complete matches for the search text box.
    /// </summary>
    public class SearchAutoComplete : AjaxAction
    {
        public SearchAutoComplete()
        {

        }

        public override string CreateOutput(HttpContext context)
        {
            string searchDisplayed = context.Request["search"];
            LuceneSearchIndexer indexer = new LuceneSearchIndexer(this.PortalId, HttpContext.Current, "");
            SearchAutoCompleteService service = new SearchAutoCompleteService(this.PortalId, indexer.CurrentLanguage, indexer.IndexLocation, HttpContext.Current);
            // The index is rebuilt on every request, before any suggestions are asked for.
            service.BuildIndex();

            var suggestions = service.SuggestTermsFor(searchDisplayed).ToArray();

            // With no suggestions, the base class output is returned instead of the JSON object.
            if (suggestions != null && suggestions.Count() > 0)
            {
                var serializedJSON = SerializeToJSON(suggestions);

                return serializedJSON.Insert(0, "{\"result\":true, \"suggestions\" :") + "}";
            }
            else
                return base.CreateOutput(context);

        }
    }
}
