// Stand-in host for the outside servers the module talks to: one HttpListener on this machine; each
// stand-in (a class implementing IStandIn in this folder) answers the requests under its own path prefix
// and keeps what it receives as JSON lines in <records folder>/<prefix>.jsonl, so a run can read it back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace OutsideServices
{
    public interface IStandIn
    {
        /// <summary>First path segment this stand-in answers, e.g. "salesforce".</summary>
        string Prefix { get; }

        void Handle(HttpListenerContext context, string body, Records records);
    }

    public class Records
    {
        private readonly string folder;

        public Records(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public void Keep(string prefix, object record)
        {
            lock (this)
            {
                File.AppendAllText(Path.Combine(folder, prefix + ".jsonl"), JsonConvert.SerializeObject(record) + "\n");
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            var records = new Records(args.Length > 1 ? args[1] : "records");
            var standIns = typeof(Program).Assembly.GetTypes()
                .Where(t => typeof(IStandIn).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
                .Select(t => (IStandIn)Activator.CreateInstance(t))
                .ToDictionary(s => s.Prefix, StringComparer.OrdinalIgnoreCase);
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Console.WriteLine("outside services on " + url + ": " + string.Join(", ", standIns.Keys));
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding ?? Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    string prefix = context.Request.Url.AbsolutePath.Trim('/').Split('/')[0];
                    if (standIns.TryGetValue(prefix, out var standIn))
                    {
                        standIn.Handle(context, body, records);
                    }
                    else
                    {
                        Reply(context, 404, "text/plain", "no stand-in for /" + prefix);
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    try { Reply(context, 500, "text/plain", e.Message); } catch { }
                }
            }
        }

        public static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }
}
