/*
 * Adds a script include for a module JavaScript file to the page, at most once per file name.
 */
using System.Web.UI;
using DotNetNuke.Common;

namespace EventPlannerModule.BLL
{
    public class JsLoader
    {
        public static void AddJavascriptFile(Page page, string javascriptFileName)
        {
            var key = $"selmezaEvents{javascriptFileName}";
            var cs = page.ClientScript;
            // Because the key holds the file name, repeated calls for the same file add no second
            // script tag.
            if (!cs.IsClientScriptIncludeRegistered(key))
                cs.RegisterClientScriptInclude(key,
                    Globals.ResolveUrl($"~/desktopmodules/EventPlannerModule/template/js/{javascriptFileName}"));
        }
    }
}
