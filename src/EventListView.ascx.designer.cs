namespace EventPlannerModule
{
    public partial class EventListView
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl epmNoBootstrap;
        protected global::System.Web.UI.WebControls.Panel pnlSearch;
        protected global::System.Web.UI.WebControls.Label lblFilterEvents;
        protected global::System.Web.UI.WebControls.Label lblSearch;
        protected global::System.Web.UI.WebControls.TextBox txtSearch;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divLocation;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.DropDownList ddlLocation;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCategory;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Literal litEventMegaMenu;
        protected global::System.Web.UI.WebControls.DropDownList ddlEventCategory;
        protected global::System.Web.UI.WebControls.Repeater rpCustomEntities;
        protected global::System.Web.UI.WebControls.Repeater rpCustomAttributes;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlMinPrice;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.DropDownList ddlMinPrice;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlMaxPrice;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.DropDownList ddlMaxPrice;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::EventPlannerModule.WebControls.DatePickerControl calEndDate;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.DropDownList ddlSortOrder;
        protected global::System.Web.UI.WebControls.CheckBox chkIncludeEventsInProgress;
        protected global::System.Web.UI.WebControls.Button btnDefaultSearchHidden;
        protected global::System.Web.UI.WebControls.LinkButton lnkSearch;
        protected global::System.Web.UI.WebControls.HyperLink hypResetSearch;
        protected global::System.Web.UI.WebControls.Label lblEventsFound;
        protected global::System.Web.UI.WebControls.Panel pnlEntitySetError;
        protected global::System.Web.UI.WebControls.DataGrid grdEvents;
        protected global::System.Web.UI.WebControls.Panel pnlNoResults;
        protected global::System.Web.UI.WebControls.Label lblNoResults;
    }
}
