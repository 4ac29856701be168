namespace EventPlannerModule
{
    public partial class TaxVatAdmin
    {
        protected global::System.Web.UI.WebControls.DataList lstTaxRates;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator valRegex;
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.HtmlControls.HtmlTable pnlTax;
        protected global::System.Web.UI.UserControl lblTaxOptions;
        protected global::System.Web.UI.WebControls.DropDownList ddlTaxOptions;
        protected global::System.Web.UI.UserControl lblStandardTaxRate;
        protected global::System.Web.UI.WebControls.DropDownList ddlTaxTableState;
        protected global::System.Web.UI.WebControls.TextBox txtTaxRate;
        protected global::System.Web.UI.WebControls.LinkButton Linkbutton1;
        protected global::System.Web.UI.WebControls.Label lblPercentage1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow pnlTaxTable2;
        protected global::System.Web.UI.UserControl lblTaxTable;
        protected global::System.Web.UI.WebControls.GridView gvTaxTable;
        protected global::System.Web.UI.HtmlControls.HtmlTable pnlVat;
        protected global::System.Web.UI.UserControl lblVatRates;
        protected global::System.Web.UI.UserControl lblZeroVatRate;
        protected global::System.Web.UI.WebControls.TextBox txtZeroVatRate;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.UserControl lblReducedVatRate;
        protected global::System.Web.UI.WebControls.TextBox txtReducedVatRate;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::System.Web.UI.UserControl lblStandardVatRate;
        protected global::System.Web.UI.WebControls.TextBox txtStandardVatRate;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        protected global::System.Web.UI.WebControls.LinkButton Linkbutton2;
    }
}
