namespace EventPlannerModule
{
    public partial class EventWidgetControlSettings
    {
        protected global::System.Web.UI.UserControl lblEventsPage;
        protected global::System.Web.UI.WebControls.DropDownList ddlEventsPage;
        protected global::System.Web.UI.UserControl lblDisplayMode;
        protected global::System.Web.UI.WebControls.RadioButton rdStandard;
        protected global::System.Web.UI.WebControls.RadioButton rdCarousel;
        protected global::System.Web.UI.WebControls.RadioButton rdCalendar;
        protected global::System.Web.UI.UserControl lblWidgetTemplate;
        protected global::System.Web.UI.WebControls.DropDownList ddlWidgetTemplate;
        protected global::System.Web.UI.UserControl lblWidgetEventDetailsTemplate;
        protected global::System.Web.UI.WebControls.DropDownList ddlEventDetailsTemplate;
        protected global::System.Web.UI.UserControl lblEventsToShow;
        protected global::System.Web.UI.WebControls.DropDownList ddlEventsToShow;
        protected global::System.Web.UI.UserControl lblEventLocation;
        protected global::System.Web.UI.WebControls.DropDownList ddlLocation;
        protected global::System.Web.UI.WebControls.Label lblSaveFirstThree;
        protected global::System.Web.UI.UserControl lblEventCategory;
        protected global::System.Web.UI.WebControls.CheckBoxList chkCategories;
        protected global::System.Web.UI.WebControls.Label lblSaveFirstFour;
        protected global::System.Web.UI.WebControls.Repeater rpCustomEntities;
        protected global::System.Web.UI.WebControls.Label lblSaveFirstTwo;
        protected global::System.Web.UI.UserControl lblEvents;
        protected global::System.Web.UI.WebControls.DropDownList ddlEvents;
        protected global::System.Web.UI.WebControls.Label lblSaveFirst;
        protected global::System.Web.UI.UserControl lblStartDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartEvent;
        protected global::System.Web.UI.UserControl lblEndDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calEndEvent;
        protected global::System.Web.UI.UserControl lblStartWindow;
        protected global::System.Web.UI.WebControls.TextBox txtStartWindow;
        protected global::System.Web.UI.WebControls.Label Label29;
        protected global::System.Web.UI.UserControl lblEndWindow;
        protected global::System.Web.UI.WebControls.TextBox txtEndWindow;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.UserControl lblMaxNumberEventsToShow;
        protected global::System.Web.UI.WebControls.TextBox txtMaxNumberToShow;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rf;
        protected global::System.Web.UI.UserControl lblPageSize;
        protected global::System.Web.UI.WebControls.TextBox txtPageSize;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.UserControl lblSortOrder;
        protected global::System.Web.UI.WebControls.DropDownList ddlSortOrder;
    }
}
