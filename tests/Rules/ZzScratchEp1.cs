using System.Configuration;
using Xunit;
namespace EventPlannerModule.Tests.Rules
{
    public class ZzScratchEp1
    {
        static void P(string w) { var a = ConfigurationManager.GetSection("dotnetnuke/data"); var c = ConfigurationManager.ConnectionStrings["SiteSqlServer"]; System.Console.WriteLine(w + ": " + (a == null ? "null" : "ok") + " cs=" + (c == null ? "null" : "ok") + " ctx=" + (System.Web.HttpContext.Current != null)); }
        [Fact]
        public void Probe()
        {
            EventPlannerModule.Tests.Support.ModuleSetup.EnsureConfigured();
            EventPlannerModule.Tests.Support.InProcess.Request();
            P("after request");
            System.Console.WriteLine(EventPlannerModule.BLL.EventController.GetLicenseDetails() != null);
        }
    }
}
