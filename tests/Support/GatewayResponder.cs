using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;

namespace EventPlannerModule.Tests.Support
{
    /// <summary>
    /// The tests' own gateway responder, at the address that tests/App.config gives the payment gateways (127.0.0.1:8091,
    /// which scripts/test moves to the stand-ins' port + 1). It hands each request on to the stand-ins of stubs/services,
    /// which always decline, unless a test has set an answer of its own for the gateway's path prefix, e.g. a paid one.
    /// </summary>
    public static class GatewayResponder
    {
        private static readonly Dictionary<string, Func<string, string>> answers = new Dictionary<string, Func<string, string>>();
        private static readonly HttpClient client = new HttpClient();
        private static readonly string services = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("EP_SERVICES_PORT") ?? "8090");
        private static HttpListener listener;

        /// <summary>Starts the responder once, on the port of the gateways' addresses in the configuration.</summary>
        public static void Start()
        {
            lock (answers)
            {
                if (listener != null) return;
                var gateway = new Uri(ConfigurationManager.AppSettings["AuthorizeNetUrl"]);
                listener = new HttpListener();
                listener.Prefixes.Add("http://127.0.0.1:" + gateway.Port + "/");
                listener.Start();
                listener.BeginGetContext(Serve, null);
            }
        }

        /// <summary>
        /// Until disposed, the requests under /prefix/ are answered with what <paramref name="answer"/> gives for their path;
        /// when it gives null the request goes on to the stand-in.
        /// </summary>
        public static IDisposable Answer(string prefix, Func<string, string> answer)
        {
            lock (answers) answers[prefix] = answer;
            return new Reset(prefix);
        }

        private static void Serve(IAsyncResult result)
        {
            var context = listener.EndGetContext(result);
            listener.BeginGetContext(Serve, null);
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = context.Request.Url.AbsolutePath;
            Func<string, string> answer;
            lock (answers) answers.TryGetValue(path.Trim('/').Split('/')[0], out answer);
            string text = answer?.Invoke(path);
            int status = 200;
            string type = "text/xml";
            if (text == null)
            {
                try
                {
                    var request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), services + context.Request.Url.PathAndQuery);
                    request.Content = new StringContent(body, Encoding.UTF8);
                    foreach (string key in context.Request.Headers.AllKeys.Where(k => !new[] { "Host", "Content-Length", "Content-Type", "Connection", "Expect" }.Contains(k)))
                        if (!request.Headers.TryAddWithoutValidation(key, context.Request.Headers[key]))
                            request.Content.Headers.TryAddWithoutValidation(key, context.Request.Headers[key]);
                    if (context.Request.ContentType != null)
                        request.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(context.Request.ContentType);
                    var response = client.SendAsync(request).Result;
                    text = response.Content.ReadAsStringAsync().Result;
                    status = (int)response.StatusCode;
                    type = response.Content.Headers.ContentType?.ToString() ?? type;
                }
                catch (Exception e)
                {
                    status = 502;
                    text = e.Message;
                }
            }
            else if (text.StartsWith("{"))
            {
                type = "application/json";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private class Reset : IDisposable
        {
            private readonly string prefix;

            public Reset(string prefix)
            {
                this.prefix = prefix;
            }

            public void Dispose()
            {
                lock (answers) answers.Remove(prefix);
            }
        }
    }
}
