namespace EventPlannerModule
{
    public partial class AdminQuickAdd
    {
        protected global::System.Web.UI.WebControls.Label lblHelp;
        protected global::System.Web.UI.WebControls.Label lblStep1;
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::EventPlannerModule.WebControls.DatePickerControl calEndDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.LinkButton lnkSearch;
        protected global::System.Web.UI.WebControls.DropDownList ddlSelectEvent;
        protected global::System.Web.UI.WebControls.Label lblNoEvents;
        protected global::System.Web.UI.WebControls.Label lblStep2;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden userIdHidden;
        protected global::System.Web.UI.WebControls.TextBox txtUsername;
        protected global::System.Web.UI.WebControls.LinkButton lnkRegisterUser;
        protected global::System.Web.UI.WebControls.LinkButton lnkRemove;
        protected global::System.Web.UI.WebControls.Panel pnlStep3;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Panel pnlRegistration;
        protected global::System.Web.UI.WebControls.LinkButton lnkConfirmBooking;
        protected global::System.Web.UI.WebControls.Label lblResult;
    }
}
