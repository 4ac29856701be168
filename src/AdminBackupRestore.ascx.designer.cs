namespace EventPlannerModule
{
    public partial class AdminBackupRestore
    {
        protected global::System.Web.UI.UserControl lblExportDataType;
        protected global::System.Web.UI.WebControls.DropDownList ddlExportDataType;
        protected global::System.Web.UI.UserControl lblFilterLocations;
        protected global::System.Web.UI.WebControls.DropDownList ddlFilterLocations;
        protected global::System.Web.UI.UserControl lblFilterCategories;
        protected global::System.Web.UI.WebControls.DropDownList ddlCategories;
        protected global::System.Web.UI.WebControls.LinkButton lnkExport;
        protected global::System.Web.UI.UserControl lblImportDataType;
        protected global::System.Web.UI.WebControls.DropDownList ddlImportDataType;
        protected global::System.Web.UI.UserControl lblImportFile;
        protected global::System.Web.UI.WebControls.FileUpload fuImportFile;
        protected global::System.Web.UI.WebControls.LinkButton lnkImport;
        protected global::System.Web.UI.WebControls.Panel pnlResult;
    }
}
