using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;

namespace EventPlannerModule.Tests.Support
{
    /// <summary>
    /// Where the started site is (scripts/test starts it) and what it leaves behind: its mail pickup folder and the
    /// records of the outside services' stand-ins.
    /// </summary>
    public static class Site
    {
        public static readonly string Run = Environment.GetEnvironmentVariable("EP_RUN") ?? FindRun();
        public static readonly Uri Root = new Uri("http://127.0.0.1:" + (Environment.GetEnvironmentVariable("EP_SITE_PORT") ?? "8080") + "/");
        public static string MailFolder => Path.Combine(Run, "site", "App_Data", "Mail");
        public static string RecordsFolder => Path.Combine(Run, "records");

        private static string FindRun()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "scripts")))
                dir = dir.Parent;
            return Path.Combine(dir?.FullName ?? ".", ".run");
        }

        /// <summary>The mails (.eml) written since the given moment.</summary>
        public static List<string> MailsSince(DateTime since)
        {
            if (!Directory.Exists(MailFolder)) return new List<string>();
            return new DirectoryInfo(MailFolder).GetFiles("*.eml").Where(f => f.LastWriteTimeUtc >= since)
                .OrderBy(f => f.LastWriteTimeUtc).Select(f => File.ReadAllText(f.FullName)).ToList();
        }

        /// <summary>The lines a stand-in of stubs/services kept (one JSON document each).</summary>
        public static List<string> Records(string service)
        {
            string file = Path.Combine(RecordsFolder, service + ".jsonl");
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.Length > 0).ToList() : new List<string>();
        }
    }

    /// <summary>
    /// One visitor's browser: keeps cookies, follows redirects, and posts a page back as its form would, with the page's
    /// hidden fields and the current values of its inputs.
    /// </summary>
    public class Browser : IDisposable
    {
        private readonly HttpClient client;

        static Browser()
        {
            // Mono's System.Web reads its configuration once, on first use (HtmlDecode below): the in-process tests'
            // application folder must be set by then, or no configuration section is found afterwards
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(InProcess).TypeHandle);
        }

        public Browser()
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true })
            {
                BaseAddress = Site.Root,
                Timeout = TimeSpan.FromMinutes(5)
            };
        }

        public Uri Address { get; private set; }
        public string Html { get; private set; }
        public HttpStatusCode Status { get; private set; }
        public string ContentType { get; private set; }
        public byte[] Bytes { get; private set; }

        public string Get(string url)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, url));
        }

        public string Post(string url, IEnumerable<KeyValuePair<string, string>> fields)
        {
            // FormUrlEncodedContent refuses large forms under Mono (its Uri escaping has a length limit)
            string body = string.Join("&", fields.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value)));
            return Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(body, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded") });
        }

        public Browser SignIn(string username, string password)
        {
            Get("Login.aspx");
            PostBack("cmdLogin", new Dictionary<string, string> { { "txtUsername", username }, { "txtPassword", password } });
            return this;
        }

        /// <summary>
        /// Posts the current page's form back: its fields as they stand, changed by <paramref name="changes"/> (a null value
        /// removes a field, e.g. an unticked box), with <paramref name="trigger"/> as the button pressed or, for a link or an
        /// auto-postback control, the __EVENTTARGET (prefix it with "$target:").
        /// </summary>
        public string PostBack(string trigger, IDictionary<string, string> changes = null)
        {
            return PostBack(trigger, changes, null, null, null);
        }

        /// <summary>Posts the form back as a multipart form, with a file chosen in the file input <paramref name="fileInput"/>.</summary>
        public string PostBack(string trigger, IDictionary<string, string> changes, string fileInput, string fileName, byte[] content)
        {
            var fields = FormFields(Html);
            if (changes != null)
                foreach (var change in changes)
                {
                    string name = FieldName(fields, change.Key, Html);
                    if (change.Value == null) fields.Remove(name);
                    else fields[name] = change.Value;
                }
            if (trigger != null && trigger.StartsWith("$target:"))
            {
                fields["__EVENTTARGET"] = FieldName(fields, trigger.Substring(8), Html);
                fields["__EVENTARGUMENT"] = "";
            }
            else if (trigger != null)
            {
                fields[FieldName(fields, trigger, Html)] = ButtonValue(Html, trigger);
            }
            string action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value;
            string url = new Uri(Address, HttpUtility.HtmlDecode(action)).PathAndQuery;
            if (fileInput == null) return Post(url, fields);
            var form = new MultipartFormDataContent();
            foreach (var field in fields) form.Add(new StringContent(field.Value), field.Key);
            form.Add(new ByteArrayContent(content), FieldName(fields, fileInput, Html), fileName);
            return Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = form });
        }

        /// <summary>The full name of a form field given the end of it (the control's ID), e.g. "txtEventName".</summary>
        public static string FieldName(IDictionary<string, string> fields, string id, string html = null)
        {
            if (fields.ContainsKey(id)) return id;
            var name = fields.Keys.FirstOrDefault(k => k.EndsWith("$" + id));
            if (name == null && html != null)
                name = Regex.Matches(html, "name=\"([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value)
                    .FirstOrDefault(n => n == id || n.EndsWith("$" + id));
            if (name == null && html != null)
                name = Regex.Matches(html, "__doPostBack\\(&#39;([^&]+)&#39;|__doPostBack\\('([^']+)'").Cast<Match>()
                    .Select(m => m.Groups[1].Success && m.Groups[1].Length > 0 ? m.Groups[1].Value : m.Groups[2].Value)
                    .FirstOrDefault(n => n == id || n.EndsWith("$" + id));
            return name ?? id;
        }

        private static string ButtonValue(string html, string id)
        {
            var m = Regex.Match(html, "<input[^>]*name=\"[^\"]*" + Regex.Escape(id) + "\"[^>]*>", RegexOptions.IgnoreCase);
            return m.Success ? HttpUtility.HtmlDecode(Attr(m.Value, "value") ?? "") : "";
        }

        /// <summary>The fields a browser would send for the page's form: inputs, ticked boxes, chosen options, text areas.</summary>
        public static Dictionary<string, string> FormFields(string html)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string name = Attr(input.Value, "name"), type = (Attr(input.Value, "type") ?? "text").ToLower();
                if (name == null || type == "submit" || type == "button" || type == "image" || type == "file") continue;
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(input.Value, "\\schecked", RegexOptions.IgnoreCase)) continue;
                fields[HttpUtility.HtmlDecode(name)] = HttpUtility.HtmlDecode(Attr(input.Value, "value") ?? (type == "checkbox" ? "on" : ""));
            }
            foreach (Match select in Regex.Matches(html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                var options = Regex.Matches(select.Groups[2].Value, "<option([^>]*)>(.*?)</option>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Cast<Match>().ToList();
                var chosen = options.FirstOrDefault(o => Regex.IsMatch(o.Groups[1].Value, "selected", RegexOptions.IgnoreCase)) ?? options.FirstOrDefault();
                if (chosen != null)
                    fields[HttpUtility.HtmlDecode(select.Groups[1].Value)] = HttpUtility.HtmlDecode(Attr("<o " + chosen.Groups[1].Value + ">", "value") ?? chosen.Groups[2].Value);
            }
            foreach (Match area in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                fields[HttpUtility.HtmlDecode(area.Groups[1].Value)] = HttpUtility.HtmlDecode(area.Groups[2].Value.TrimStart('\r', '\n'));
            return fields;
        }

        private static string Attr(string tag, string name)
        {
            var m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        private string Send(HttpRequestMessage request)
        {
            using (var response = client.SendAsync(request).Result)
            {
                Address = response.RequestMessage.RequestUri;
                Status = response.StatusCode;
                ContentType = response.Content.Headers.ContentType?.MediaType;
                Bytes = response.Content.ReadAsByteArrayAsync().Result;
                Html = System.Text.Encoding.UTF8.GetString(Bytes);
                return Html;
            }
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
