// The page a hosted-payment stand-in shows the buyer after its answer: it sends the browser back to the shop, by a link
// followed at once (GET) or by a form that posts itself (POST), as the gateways' own pages do.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;

namespace OutsideServices
{
    public static class ReturnPage
    {
        public static void Redirect(HttpListenerContext context, string title, string text, string url)
        {
            string href = HttpUtility.HtmlAttributeEncode(url);
            Program.Reply(context, 200, "text/html", "<!DOCTYPE html><html><head><meta http-equiv=\"refresh\" content=\"3;url=" + href + "\" /><title>"
                + HttpUtility.HtmlEncode(title) + "</title></head><body><h1>" + HttpUtility.HtmlEncode(title) + "</h1><p>" + HttpUtility.HtmlEncode(text)
                + "</p><p><a id=\"return\" href=\"" + href + "\">Return to the shop</a></p></body></html>");
        }

        public static void Post(HttpListenerContext context, string title, string text, string url, IDictionary<string, string> fields)
        {
            Program.Reply(context, 200, "text/html", "<!DOCTYPE html><html><head><title>" + HttpUtility.HtmlEncode(title)
                + "</title></head><body onload=\"setTimeout(function(){document.forms[0].submit();},3000)\"><h1>" + HttpUtility.HtmlEncode(title) + "</h1><p>"
                + HttpUtility.HtmlEncode(text) + "</p><form method=\"post\" action=\"" + HttpUtility.HtmlAttributeEncode(url) + "\">"
                + string.Concat(fields.Select(f => "<input type=\"hidden\" name=\"" + HttpUtility.HtmlAttributeEncode(f.Key) + "\" value=\""
                    + HttpUtility.HtmlAttributeEncode(f.Value) + "\" />"))
                + "<input type=\"submit\" value=\"Return to the shop\" /></form></body></html>");
        }

        /// <summary>The url with the query arguments added (after a '?' or an '&').</summary>
        public static string Append(string url, string query)
        {
            return url + (url.Contains("?") ? "&" : "?") + query;
        }
    }
}
