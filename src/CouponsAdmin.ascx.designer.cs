namespace EventPlannerModule
{
    public partial class CouponsAdmin
    {
        protected global::System.Web.UI.WebControls.Label lblInfo;
        protected global::System.Web.UI.WebControls.Label lblCouponBasics;
        protected global::System.Web.UI.UserControl lblCouponCode;
        protected global::System.Web.UI.WebControls.TextBox txtCouponCode;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::System.Web.UI.UserControl lblDescription;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.UserControl lblCouponType;
        protected global::System.Web.UI.WebControls.RadioButton rdPercentDiscountCoupon;
        protected global::System.Web.UI.WebControls.RadioButton rdMonetaryDiscount;
        protected global::System.Web.UI.UserControl lblDiscountAmount;
        protected global::System.Web.UI.WebControls.TextBox txtDiscountAmount;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfDiscountAmount;
        protected global::System.Web.UI.WebControls.Label lblCouponRestrictions;
        protected global::System.Web.UI.UserControl lblMinSubTotal;
        protected global::System.Web.UI.WebControls.TextBox txtMinSubtotal;
        protected global::System.Web.UI.UserControl lblCanUseMultipleTimes;
        protected global::System.Web.UI.WebControls.CheckBox chkCanUseMultipleTimes;
        protected global::System.Web.UI.UserControl lblCustomerEmailAddress;
        protected global::System.Web.UI.WebControls.TextBox txtEmailAddress;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
        protected global::System.Web.UI.UserControl lblUniqueEmailDomains;
        protected global::System.Web.UI.WebControls.TextBox txtUniqueEmailDomains;
        protected global::System.Web.UI.WebControls.Label Label29;
        protected global::System.Web.UI.WebControls.Label lblCouponDateRestriction;
        protected global::System.Web.UI.UserControl lblStartDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calStartDate;
        protected global::System.Web.UI.UserControl lblExpiryDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl calExpiryDate;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.UserControl lblEvents;
        protected global::System.Web.UI.WebControls.DropDownList ddlEvents;
        protected global::System.Web.UI.UserControl lblEventStartDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl txtEventStartDate;
        protected global::System.Web.UI.UserControl lblEventEndDate;
        protected global::EventPlannerModule.WebControls.DatePickerControl txtEventEndDate;
        protected global::System.Web.UI.WebControls.LinkButton lnkSave;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.DataGrid gvCoupons;
        protected global::System.Web.UI.UserControl dshCategoryProductList;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblExpiredTokens;
        protected global::System.Web.UI.WebControls.DataGrid gvExipredTokens;
    }
}
