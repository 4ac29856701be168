using System.ComponentModel;
using System.Web.UI;

namespace EventPlannerModule.WebControls.Graphs
{
    /// <summary>
    /// This Chart is displays column chart using gooogle image chart
    /// </summary>
    [DefaultProperty("ChartTitle")]
    [ToolboxData("<{0}:CVColumnChart runat=server></{0}:CVColumnChart>")]
    
    public class ColumnChartControl : ChartBaseControl
    {
        protected override string ChartType
        {
            get { return "ColumnChart"; }
        }
    }
}
