namespace EventPlannerModule
{
    public partial class AdminManageSignUpQuestionsTemplates
    {
        protected global::System.Web.UI.WebControls.HyperLink hypAddNewTemplate;
        protected global::System.Web.UI.WebControls.DataGrid gvTemplates;
    }
}
