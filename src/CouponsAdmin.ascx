<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.CouponsAdmin" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerCoupons">
    <asp:Label ID="lblInfo" runat="server" CssClass="eventPlannerHelp" Text="Discount coupons the customers enter when they book." />
    <h3><asp:Label ID="lblCouponBasics" runat="server" Text="Coupon" /></h3>
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblCouponCode" runat="server" ResourceKey="lblCouponCode" ControlName="txtCouponCode" /></td>
            <td><asp:TextBox ID="txtCouponCode" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtCouponCode" Display="Dynamic" Text="Required" /></td></tr>
        <tr><td><dnn:Label ID="lblDescription" runat="server" ResourceKey="lblDescription" ControlName="txtDescription" /></td>
            <td><asp:TextBox ID="txtDescription" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtDescription" Display="Dynamic" Text="Required" /></td></tr>
        <tr><td><dnn:Label ID="lblCouponType" runat="server" ResourceKey="lblCouponType" ControlName="rdPercentDiscountCoupon" /></td>
            <td><asp:RadioButton ID="rdPercentDiscountCoupon" runat="server" GroupName="couponType" Text="Percentage off" />
                <asp:RadioButton ID="rdMonetaryDiscount" runat="server" GroupName="couponType" Text="Amount off" /></td></tr>
        <tr><td><dnn:Label ID="lblDiscountAmount" runat="server" ResourceKey="lblDiscountAmount" ControlName="txtDiscountAmount" /></td>
            <td><asp:TextBox ID="txtDiscountAmount" runat="server" />
                <asp:RequiredFieldValidator ID="rfDiscountAmount" runat="server" ControlToValidate="txtDiscountAmount" Display="Dynamic" Text="Required" /></td></tr>
    </table>
    <h3><asp:Label ID="lblCouponRestrictions" runat="server" Text="Restrictions" /></h3>
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblMinSubTotal" runat="server" ResourceKey="lblMinSubTotal" ControlName="txtMinSubtotal" /></td>
            <td><asp:TextBox ID="txtMinSubtotal" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblCanUseMultipleTimes" runat="server" ResourceKey="lblCanUseMultipleTimes" ControlName="chkCanUseMultipleTimes" /></td>
            <td><asp:CheckBox ID="chkCanUseMultipleTimes" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblCustomerEmailAddress" runat="server" ResourceKey="lblCustomerEmailAddress" ControlName="txtEmailAddress" /></td>
            <td><asp:TextBox ID="txtEmailAddress" runat="server" />
                <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtEmailAddress" Display="Dynamic" ValidationExpression="^[^@\s]+@[^@\s]+$" Text="Not a valid email address" /></td></tr>
        <tr><td><dnn:Label ID="lblUniqueEmailDomains" runat="server" ResourceKey="lblUniqueEmailDomains" ControlName="txtUniqueEmailDomains" /></td>
            <td><asp:TextBox ID="txtUniqueEmailDomains" runat="server" />
                <asp:Label ID="Label29" runat="server" Text="Comma separated, e.g. example.com, @example.org" /></td></tr>
    </table>
    <h3><asp:Label ID="lblCouponDateRestriction" runat="server" Text="Dates" /></h3>
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblStartDate" runat="server" ResourceKey="lblStartDate" ControlName="calStartDate" /></td>
            <td><ep:DatePickerControl ID="calStartDate" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblExpiryDate" runat="server" ResourceKey="lblExpiryDate" ControlName="calExpiryDate" /></td>
            <td><ep:DatePickerControl ID="calExpiryDate" runat="server" /></td></tr>
        <tr><td colspan="2"><asp:Label ID="Label2" runat="server" Text="Only for bookings of one event, and of its occurrences between two dates:" /></td></tr>
        <tr><td><dnn:Label ID="lblEvents" runat="server" ResourceKey="lblEvents" ControlName="ddlEvents" /></td>
            <td><asp:DropDownList ID="ddlEvents" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblEventStartDate" runat="server" ResourceKey="lblEventStartDate" ControlName="txtEventStartDate" /></td>
            <td><ep:DatePickerControl ID="txtEventStartDate" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblEventEndDate" runat="server" ResourceKey="lblEventEndDate" ControlName="txtEventEndDate" /></td>
            <td><ep:DatePickerControl ID="txtEventEndDate" runat="server" /></td></tr>
    </table>
    <asp:LinkButton ID="lnkSave" runat="server" OnCommand="lnkSave_Command" CssClass="eventPlannerStandardButton" Text="Save the coupon" />
    <asp:Label ID="lblError" runat="server" CssClass="signUpToEventFailInfo" />
    <h3><asp:Label ID="Label1" runat="server" Text="Active coupons" /></h3>
    <asp:DataGrid ID="gvCoupons" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" OnItemCommand="gvCoupons_ItemCommand">
        <HeaderStyle CssClass="dnnGridHeader" />
        <Columns>
            <asp:BoundColumn DataField="Code" HeaderText="Code" />
            <asp:BoundColumn DataField="Description" HeaderText="Description" />
            <asp:BoundColumn DataField="Discount" HeaderText="Discount" DataFormatString="{0:0.##}" />
            <asp:BoundColumn DataField="CouponType" HeaderText="Type" />
            <asp:BoundColumn DataField="NoTimesBeenUsed" HeaderText="Used" />
            <asp:TemplateColumn>
                <ItemTemplate>
                    <asp:LinkButton ID="lnkEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("CouponId") %>' CausesValidation="false" Text="Edit" />
                    <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("CouponId") %>' CausesValidation="false" Text="Delete"
                        OnClientClick="return confirm('Delete this coupon?');" />
                </ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
    <dnn:SectionHead ID="dshCategoryProductList" runat="server" ResourceKey="dshCategoryProductList" />
    <table id="tblExpiredTokens" runat="server"><tr><td>
        <asp:DataGrid ID="gvExipredTokens" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" OnItemCommand="gvCoupons_ItemCommand">
            <HeaderStyle CssClass="dnnGridHeader" />
            <Columns>
                <asp:BoundColumn DataField="Code" HeaderText="Code" />
                <asp:BoundColumn DataField="Description" HeaderText="Description" />
                <asp:BoundColumn DataField="ExpiryDate" HeaderText="Expired" DataFormatString="{0:d}" />
                <asp:TemplateColumn>
                    <ItemTemplate><asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("CouponId") %>' CausesValidation="false" Text="Delete" /></ItemTemplate>
                </asp:TemplateColumn>
            </Columns>
        </asp:DataGrid>
    </td></tr></table>
</div>
