namespace EventPlannerModule
{
    public partial class TemplatesAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;
        protected global::System.Web.UI.UserControl lblFileType;
        protected global::System.Web.UI.WebControls.DropDownList ddlFileType;
        protected global::System.Web.UI.UserControl lblSelectTemplate;
        protected global::System.Web.UI.WebControls.DropDownList ddlTemplates;
        protected global::System.Web.UI.WebControls.TextBox txtTemplateContent;
        protected global::System.Web.UI.WebControls.LinkButton lnkSave;
        protected global::System.Web.UI.WebControls.Label lblResult;
    }
}
