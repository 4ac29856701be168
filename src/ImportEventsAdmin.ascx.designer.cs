namespace EventPlannerModule
{
    public partial class ImportEventsAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;

        protected global::System.Web.UI.UserControl lblExport;

        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;

        protected global::System.Web.UI.UserControl lblFile;

        protected global::System.Web.UI.WebControls.FileUpload fileUpload;

        protected global::System.Web.UI.WebControls.LinkButton lnkUpload;

        protected global::System.Web.UI.WebControls.HyperLink hypShowHelp;

        protected global::System.Web.UI.WebControls.Panel pnlResult;

        protected global::System.Web.UI.WebControls.Label lblCsvHelp;
    }
}
