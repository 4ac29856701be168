using System.Text.RegularExpressions;
using System.Web;

namespace EventPlannerModule.Extensions
{
    public static class StringHelper
    {
        private static readonly Regex NotUrlSafe = new Regex(@"[^\p{L}\p{Nd}]+");
        private static readonly Regex HtmlMarkup = new Regex("<[^>]*>");
        private static readonly Regex Email = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// The text for the readable part of a URL: each run of characters other than letters and digits becomes one dash
        /// </summary>
        public static string SafeUrl(this string text)
        {
            return NotUrlSafe.Replace(text ?? string.Empty, "-").Trim('-');
        }

        public static bool IsValidEmail(this string text)
        {
            return !string.IsNullOrEmpty(text) && Email.IsMatch(text);
        }

        /// <summary>
        /// The text without its HTML tags
        /// </summary>
        public static string RemoveHtmlMarkup(this string html)
        {
            return HtmlMarkup.Replace(html ?? string.Empty, string.Empty);
        }

        /// <summary>
        /// The text to index for search: never null, without HTML tags and entities
        /// </summary>
        public static string SafeLuceneString(this string text)
        {
            return HttpUtility.HtmlDecode(text.RemoveHtmlMarkup());
        }
    }
}
