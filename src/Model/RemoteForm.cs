/*
 * Answers the current request with an HTML page whose body submits its form on load, posting each
 * entry of Fields as a hidden input to the gateway URL. The caller fills Fields after
 * construction, then calls Post, which clears the response, writes the page and ends the response.
 */
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// Sends the buyer's browser on to a hosted payment page: answers the request with a form of hidden fields that posts
    /// itself to the gateway, then ends the response.
    /// </summary>
    public class RemoteForm
    {
        private readonly string name;
        private readonly string url;
        private readonly string loadingMessage;

        public RemoteForm(string name, string url, string loadingMessage = null)
        {
            this.name = name;
            this.url = url;
            this.loadingMessage = loadingMessage;
            Fields = new NameValueCollection();
        }

        public NameValueCollection Fields { get; private set; }

        public void Post()
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\" /><title>").Append(HttpUtility.HtmlEncode(loadingMessage ?? "Payment"))
                .Append("</title></head><body onload=\"document.forms[0].submit()\">");
            if (!string.IsNullOrEmpty(loadingMessage)) html.Append("<p>").Append(loadingMessage).Append("</p>");
            html.AppendFormat("<form name=\"{0}\" method=\"post\" action=\"{1}\">", HttpUtility.HtmlAttributeEncode(name), HttpUtility.HtmlAttributeEncode(url));
            // A key added twice gives one input whose value joins both, as "5,6" for
            // Add("amount","5") then Add("amount","6").
            foreach (string key in Fields.AllKeys)
                html.AppendFormat("<input type=\"hidden\" name=\"{0}\" value=\"{1}\" />", HttpUtility.HtmlAttributeEncode(key), HttpUtility.HtmlAttributeEncode(Fields[key]));
            // Without scripts the onload submit never runs, so this button lets the buyer send the
            // form by hand.
            html.Append("<noscript><input type=\"submit\" value=\"Continue\" /></noscript></form></body></html>");

            HttpResponse response = HttpContext.Current.Response;
            // Clearing drops any output already buffered, so this page is the whole body.
            response.Clear();
            response.ContentType = "text/html";
            response.Write(html.ToString());
            response.End();
        }
    }
}
