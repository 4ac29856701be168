using System.ComponentModel;
using System.Web.UI;

namespace EventPlannerModule.WebControls.Graphs
{
    /// <summary>
    /// The LineChartControl is used to display a line chart using google image charts
    /// </summary>
    [DefaultProperty("ChartTitle")]
    [ToolboxData("<{0}:CVLineChart runat=server></{0}:CVLineChart>")]
    public class LineChartControl : ChartBaseControl
    {
        protected override string ChartType
        {
            get { return "LineChart"; }
        }
    }
}
