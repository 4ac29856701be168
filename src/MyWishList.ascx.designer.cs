namespace EventPlannerModule
{
    public partial class MyWishList
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pnlBootstrap;

        protected global::System.Web.UI.WebControls.Label lblHelp;

        protected global::System.Web.UI.WebControls.Repeater rpMyWishList;
    }
}
