using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace EventPlannerModule.Tests.Support
{
    /// <summary>
    /// A browser's request to the booking page of the started site (its address, and a posted form when given), made the
    /// current one for the module's code that runs in the test process; what the code writes to the page is kept.
    /// </summary>
    public class PageRequest : SimpleWorkerRequest
    {
        private readonly StringWriter output;
        private readonly byte[] body;

        private PageRequest(string query, byte[] body, StringWriter output) : base("/", InProcess.App, "Default.aspx", query, output)
        {
            this.output = output;
            this.body = body;
        }

        /// <summary>Makes the request to Default.aspx?<paramref name="query"/> (a POST of <paramref name="form"/> when given) the current one.</summary>
        public static PageRequest Start(string query, IDictionary<string, string> form = null)
        {
            byte[] body = form == null ? null
                : Encoding.UTF8.GetBytes(string.Join("&", form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value))));
            var request = new PageRequest(query, body, new StringWriter());
            HttpContext.Current = new HttpContext(request);
            return request;
        }

        /// <summary>What the page was sent: the page written, or the address it was redirected to.</summary>
        public string Output
        {
            get
            {
                HttpContext.Current.Response.Flush();
                return output.ToString();
            }
        }

        public string RedirectLocation => HttpContext.Current.Response.RedirectLocation;

        public override string GetHttpVerbName() => body == null ? "GET" : "POST";
        public override string GetServerName() => Site.Root.Host;
        public override int GetLocalPort() => Site.Root.Port;
        public override string GetLocalAddress() => Site.Root.Host;
        public override byte[] GetPreloadedEntityBody() => body;
        public override int GetPreloadedEntityBodyLength() => body?.Length ?? 0;
        public override int GetTotalEntityBodyLength() => body?.Length ?? 0;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override string GetKnownRequestHeader(int index)
        {
            if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
            if (body != null && index == HeaderContentLength) return body.Length.ToString();
            if (index == HeaderHost) return Site.Root.Authority;
            return base.GetKnownRequestHeader(index);
        }

        public override string MapPath(string virtualPath)
        {
            return Path.Combine(InProcess.App, virtualPath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }
    }
}
