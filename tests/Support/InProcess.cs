using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Hosting;
using DotNetNuke.Common;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using Microsoft.ApplicationBlocks.Data;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("EventPlannerModule.Tests.Support.InProcessFramework", "EventPlannerModule.Tests")]

namespace EventPlannerModule.Tests.Support
{
    /// <summary>
    /// The least the module's own code needs to run in the test process as it runs in the site: an application folder
    /// (a temporary one holding the module's resources, its e-mail templates folder and the mail pickup folder that
    /// tests/App.config names), the host stand-in seeded from stubs/host/App_Data/site.json, and a request context.
    /// </summary>
    public static class InProcess
    {
        public static readonly string Root = FindRoot();
        public static readonly string App = Path.Combine(Path.GetTempPath(), "ep-rules-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public static string MailFolder => Path.Combine(App, "App_Data", "Mail");
        /// <summary>Where the module reads its e-mail templates (the lower-case path the senders map).</summary>
        public static string EmailTemplates => Path.Combine(App, "desktopmodules", "EventPlannerModule", "Template", "Emails");
        public static string ConnectionString => ConfigurationManager.ConnectionStrings["SiteSqlServer"].ConnectionString;
        private static readonly Random Ids = new Random();

        static InProcess()
        {
            Directory.CreateDirectory(MailFolder);
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Directory.Delete(App, true);
            Directory.CreateDirectory(EmailTemplates);
            string resources = Path.Combine(App, "desktopmodules", "EventPlannerModule", "App_LocalResources");
            Directory.CreateDirectory(resources);
            foreach (string file in Directory.GetFiles(Path.Combine(Root, "src", "App_LocalResources")))
                File.Copy(file, Path.Combine(resources, Path.GetFileName(file)));
            // a hosted application (Mono's key) reads its configuration from its folder's web.config: the tests' own
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(App, "web.config"));
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            AppDomain.CurrentDomain.SetData(".appPath", App + Path.DirectorySeparatorChar);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            SiteStore.SeedFile = Path.Combine(Root, "stubs", "host", "App_Data", "site.json");
            SiteStore.SettingsFile = Path.Combine(App, "App_Data", "settings.json");
            SiteStore.Reload();
        }

        /// <summary>Lays the application folder out; the first use of ASP.NET fixes where the configuration is read from.</summary>
        public static void Start()
        {
        }

        /// <summary>Makes a request to the site's first page the current one, for code that reads HttpContext.Current.</summary>
        public static void Request()
        {
            HttpContext.Current = new HttpContext(new WorkerRequest(App));
        }

        /// <summary>A module id no other test uses, so that a test sees only what it made.</summary>
        public static int NewModuleId()
        {
            lock (Ids) return Ids.Next(100000, int.MaxValue / 2);
        }

        public static int Execute(string sql)
        {
            return SqlHelper.ExecuteNonQuery(ConnectionString, CommandType.Text, sql);
        }

        /// <summary>An event saved as the event form saves it: active, open for registration, one day from 10:00 to 12:30.</summary>
        public static Event SaveEvent(int moduleId, string name, DateTime day, int spaces = 50)
        {
            var ev = new Event(-1, name, "<p>About " + name + "</p>", day.Date.AddHours(10), day.Date.AddHours(12.5), false, false, "",
                RecurEventFrequency.daily, moduleId, null, spaces, false, null, 0, 10, true, null, null, "Summary of " + name, "#6490e6",
                null, "SKU-" + moduleId, null, true, true);
            ev.EventId = EventController.InsertUpdateEvent(ev);
            return ev;
        }

        /// <summary>The clone: above the tests' folder, or (when the build lies elsewhere, as scripts/test's EP_RUN) above the folder the runner was started in.</summary>
        private static string FindRoot()
        {
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.GetEnvironmentVariable("PWD") ?? "." })
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    if (Directory.Exists(Path.Combine(dir.FullName, "stubs", "host"))) return dir.FullName;
            throw new DirectoryNotFoundException("Run the tests from the clone (scripts/test does)");
        }

        /// <summary>A request whose virtual paths map into the application folder, as the web server's would.</summary>
        private class WorkerRequest : SimpleWorkerRequest
        {
            private readonly string app;

            public WorkerRequest(string app) : base("/", app, "Default.aspx", "tabid=1", new StringWriter())
            {
                this.app = app;
            }

            public override string MapPath(string virtualPath)
            {
                return Path.Combine(app, virtualPath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
            }
        }
    }

    /// <summary>xunit's test framework, with the application folder laid out before any test can touch ASP.NET.</summary>
    public class InProcessFramework : XunitTestFramework
    {
        public InProcessFramework(IMessageSink messageSink) : base(messageSink)
        {
            InProcess.Start();
        }
    }
}
