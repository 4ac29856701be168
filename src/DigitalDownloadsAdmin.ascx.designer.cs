namespace EventPlannerModule
{
    public partial class DigitalDownloadsAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;
        protected global::EventPlannerModule.WebControls.IframeControl CVIFrameImageUpload;
        protected global::System.Web.UI.WebControls.Label lblExistingFiles;
        protected global::System.Web.UI.WebControls.DataGrid grdDownloads;
    }
}
