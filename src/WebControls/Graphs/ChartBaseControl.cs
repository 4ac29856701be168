/*
 * Base class for Google Charts controls; a subclass only has to name the visualization class
 * through ChartType. OnPreRender builds one script block per instance. That block loads the Google
 * loader, then defines a draw function named after ClientID. The function fills a two-column data
 * table from the DataTable dictionary and draws the chart into the empty div that RenderContents
 * writes with the same id. RenderOptions turns Options and VAxisMinimum into extra members of the
 * draw options object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using DotNetNuke.Common.Utilities;
            
namespace EventPlannerModule.WebControls.Graphs
{
    public abstract class ChartBaseControl : System.Web.UI.WebControls.WebControl
    {

        ///<summary>
        /// Chart title
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public string ChartTitle
        {
            get
            {
                var text = (string)ViewState["ChartTitle"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["ChartTitle"] = value; }
        }

        ///<summary>
        /// Name of the number column
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public string XColumnName
        {
            get
            {
                var text = (string)ViewState["XColumnName"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["XColumnName"] = value; }
        }

        ///<summary>
        /// Name of the label column
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public string YColumnName
        {
            get
            {
                var text = (string)ViewState["YColumnName"];
                return text == null ? string.Empty : text;
            }

            set { ViewState["YColumnName"] = value; }
        }

        ///<summary>
        /// Data table
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public IDictionary<string, decimal> DataTable
        {
            get
            {
                // This is null until a dictionary is assigned; OnPreRender checks for null and
                // then renders an empty rows array.
                return (IDictionary<string, decimal>)ViewState["DataTable"];
            }

            set { ViewState["DataTable"] = value; }
        }

        ///<summary>
        /// Further Chart options
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public IDictionary<string, object> Options
        {
            get
            {
                return (IDictionary<string, object>)ViewState["Options"];
            }

            set { ViewState["Options"] = value; }
        }

        /// <summary>
        /// Chart vertical axis minimum
        /// </summary>
        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)
        ]
        public int? VAxisMinimum
        {
            get
            {
                // An unset key returns null, so RenderOptions adds no vAxis member.
                var value = ViewState["VAxisMinimum"];
                if (value != null)
                    return (int?)value;
                return null;
            }

            set { ViewState["VAxisMinimum"] = value; }
        }

        protected string RenderOptions()
        {
            var options = new StringBuilder();
            if (Options != null)
            {
                foreach (var entry in Options)
                {
                    // Only bool, int and decimal values are written bare; every other value is
                    // written between single quotes as its ToString text.
                    if (entry.Value is bool || entry.Value is int || entry.Value is decimal)
                    {
                        options.AppendFormat("{0}: {1},", entry.Key, entry.Value);
                    }
                    else
                    {
                        options.AppendFormat("{0}: '{1}',", entry.Key, entry.Value);
                    }
                }
            }
            if (VAxisMinimum.HasValue)
            {
                // The doubled braces are format escapes that produce literal braces, so a minimum
                // of 0 gives "vAxis: {minValue:0},".
                options.AppendFormat("vAxis: {{minValue:{0}}},", VAxisMinimum);
            }

            // Every member was written with a trailing comma, so the last one is removed and a
            // leading comma is added so the result can follow the title member. Example: Options
            // {legend: "none", pointSize: 5} with VAxisMinimum 0 gives ",legend: 'none',pointSize:
            // 5,vAxis: {minValue:0}". With no options at all, an empty string is returned.
            if (options.Length > 0)
            {
                options.Remove(options.Length - 1, 1);
                options.Insert(0, ",");
            }
            return options.ToString();
        }

        protected abstract string ChartType { get; }

        protected override void OnPreRender(EventArgs e)
        {
            var script = Page.ClientScript;

            var sb = new StringBuilder();
            // The GoogleChartsScriptUrl app setting overrides the loader URL; if it is absent, the
            // default jsapi address is used.
            sb.AppendFormat("<script type=\"text/javascript\" src=\"{0}\"></script>", System.Configuration.ConfigurationManager.AppSettings["GoogleChartsScriptUrl"] ?? "https://www.google.com/jsapi");
            sb.Append("<script type=\"text/javascript\">");
            sb.Append("google.load(\"visualization\", \"1\", {packages:[\"corechart\"]});");
            // Building the callback name from ClientID gives each chart on the page its own draw
            // function, so two charts do not overwrite each other's function.
            sb.AppendFormat("google.setOnLoadCallback({0});", "draw_" + ClientID);
            sb.AppendFormat("function draw_{0}() {{\r\n", ClientID);
            sb.Append("var data = new google.visualization.DataTable();");
            // YColumnName labels the first column, which holds the string keys. XColumnName labels
            // the second column, which holds the numeric values. Both are JavaScript-string
            // encoded because they sit inside single quotes.
            sb.AppendFormat("data.addColumn('string', '{0}');", HttpUtility.JavaScriptStringEncode(YColumnName));
            sb.AppendFormat("data.addColumn('number', '{0}');", HttpUtility.JavaScriptStringEncode(XColumnName));
            sb.Append("data.addRows([");
            var stringbuilder = new StringBuilder();
            if (DataTable != null)
            {
                foreach (var entry in DataTable)
                {
                    // Invariant culture keeps the decimal point a dot whatever the server culture
                    // is. For example, key "Mon" with value 12.5 becomes ['Mon', 12.5],.
                    stringbuilder.AppendFormat("['{0}', {1}],", HttpUtility.JavaScriptStringEncode(entry.Key), entry.Value.ToString(CultureInfo.InvariantCulture));
                }
            }
            // Removes the trailing comma after the last row, so the array ends cleanly.
            if (stringbuilder.Length > 0)
                stringbuilder.Remove(stringbuilder.Length - 1, 1);
            sb.Append(stringbuilder);
            sb.Append("]);");
            // The element id matches the div written in RenderContents. ChartType supplies the
            // class name, for example "PieChart" gives google.visualization.PieChart.
            sb.AppendFormat("var gChart = new google.visualization.{1}(document.getElementById('{0}'));", ClientID,ChartType);
            // Width.Value and Height.Value are only the numbers, so the unit type is dropped, and
            // an unset size gives 0. RenderOptions output is placed right after the title member.
            sb.AppendFormat("gChart.draw(data, {{width: '{0}', height: '{1}', title: '{2}'{3}}});", Width.Value, Height.Value, HttpUtility.JavaScriptStringEncode(ChartTitle), RenderOptions());
            sb.Append("}");
            sb.Append("</script>");
            // The key includes ClientID, so each chart registers its block once per page and
            // separate charts do not collide.
            script.RegisterClientScriptBlock(GetType(), "Google.Chart.API" + ClientID, sb.ToString());
            base.OnPreRender(e);
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            // The div starts empty; the registered script fills it on the client once the loader
            // calls the draw function.
            output.Write("<div id=\"{0}\" class=\"{1}\"></div>", ClientID,CssClass);

        }

        /// <summary>
        /// The base wrapper element is suppressed, so the div above is the outermost markup.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            writer.Write("");
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.Write("");
        }
    }
}
