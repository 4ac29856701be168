/*
 * Builds tabbed HTML from a list of EventTab items as one string. It writes a script tag for
 * tabs.js, a ul of links whose href is "#" plus the SafeUrl form of each tab name, and then one
 * content div per tab. Each div's id is "tab" plus TabId, and its class list also holds the
 * SafeUrl name. An empty list yields an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DotNetNuke.Common;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;

namespace EventPlannerModule.WebControls {

    public class EventTabsControl {
        public EventTabsControl(IList<EventTab> eventTabs) {
            Tabs = eventTabs;
        }

        private IList<EventTab> Tabs { get; set; }

        public string CreateTabs() {
            var output = new StringBuilder();
            // With no tabs, neither the script tag nor any markup is produced.
            if (Tabs.Count() > 0) {
               
                output.AppendFormat("<script src=\"{0}\" type=\"text/javascript\"></script>", ScriptPath("tabs.js"));
                output.Append("<ul class=\"tabs\">");
                foreach (var tab in Tabs) {
                    // The visible link text is the raw tab name; only the href uses the SafeUrl
                    // form.
                    output.AppendFormat("<li><a href=\"#{0}\">{1}</a></li>", tab.TabName.SafeUrl(), tab.TabName);
                }
                output.Append("</ul>");
                output.Append("<div class=\"tab_container\">");

                foreach (var tab in Tabs) {
                    output.Append("<div style=\"clear:both; padding:1px\"></div>");
                    // Tab content is inserted as-is, so it must already be HTML.
                    output.AppendFormat(" <div id=\"tab{0}\" class=\"tab_content {2}\">{1}</div>", tab.TabId, tab.TabContent, tab.TabName.SafeUrl());
                }
                output.Append("</div>");
            }
            return output.ToString();
        }

        private string ScriptPath(string scriptName) {
            var filePath = string.Format("~/DesktopModules/EventPlannerModule/Template/js/{0}", scriptName);
            return Globals.ResolveUrl(filePath);
        }


    }

}
