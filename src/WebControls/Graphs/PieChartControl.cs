using System.ComponentModel;
using System.Web.UI;

namespace EventPlannerModule.WebControls.Graphs
{
    /// <summary>
    /// The PieChartControl displays a Pie Chart
    /// </summary>
    [DefaultProperty("ChartTitle"), ToolboxData("<{0}:CVPieChart runat=server></{0}:CVPieChart>")]
    public class PieChartControl : ChartBaseControl
    {
        protected override string ChartType { get { return "PieChart"; } }
    }
}
