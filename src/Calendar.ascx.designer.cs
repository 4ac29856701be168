namespace EventPlannerModule
{
    public partial class Calendar
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl calenderWrapper;
        protected global::System.Web.UI.WebControls.Label lblFilterEvents;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rowLocations;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.DropDownList ddlEventLocation;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rowCategories;
        protected global::System.Web.UI.WebControls.Label lblSelectCategory;
        protected global::System.Web.UI.WebControls.DropDownList ddlEventCategory;
        protected global::System.Web.UI.WebControls.Literal litEventMegaMenu;
        protected global::System.Web.UI.WebControls.HyperLink hypViewColorKey;
        protected global::System.Web.UI.WebControls.Repeater rpCustomEntities;
        protected global::System.Web.UI.WebControls.Repeater rpCustomAttributes;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlMinPrice;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.DropDownList ddlMinPrice;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlMaxPrice;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.DropDownList ddlMaxPrice;
        protected global::System.Web.UI.WebControls.Repeater rpCategoryColourKey;
        protected global::System.Web.UI.WebControls.HyperLink hypResetSearch;
        protected global::System.Web.UI.WebControls.Panel pnlEntitySetError;
        protected global::System.Web.UI.WebControls.Panel pnlContainer;
    }
}
