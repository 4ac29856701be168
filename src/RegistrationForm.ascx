<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.RegistrationForm" %>
<div class="eventPlannerRegistrationForm" id="<%= ClientID %>">
    <asp:Panel ID="pnlStandardHeaderInfo" runat="server" CssClass="eventPlannerBookingHeader" />
    <h3><asp:Label ID="lblBillingAddress" runat="server" /></h3>
    <div id="pnlCopy" runat="server" class="eventPlannerFormRow">
        <a href="#" class="epmCopyDetails"><asp:Label ID="lblCopyDetails" runat="server" Text="Copy the booker's details" /></a>
    </div>
    <div id="pnlCompanyName" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="Label11" runat="server" AssociatedControlID="txtCompanyName" Text="Company" />
        <asp:TextBox ID="txtCompanyName" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlTitle" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="Label1" runat="server" AssociatedControlID="ddlTitle" Text="Title" />
        <asp:DropDownList ID="ddlTitle" runat="server" CssClass="form-control">
            <asp:ListItem>Mr</asp:ListItem><asp:ListItem>Mrs</asp:ListItem><asp:ListItem>Ms</asp:ListItem><asp:ListItem>Miss</asp:ListItem><asp:ListItem>Dr</asp:ListItem>
        </asp:DropDownList>
    </div>
    <div class="eventPlannerFormRow">
        <asp:Label ID="lblFirstName" runat="server" AssociatedControlID="txtFirstName" Text="First name" />
        <asp:TextBox ID="txtFirstName" runat="server" CssClass="form-control" />
    </div>
    <div class="eventPlannerFormRow">
        <asp:Label ID="lblSurname" runat="server" AssociatedControlID="txtSurname" Text="Surname" />
        <asp:TextBox ID="txtSurname" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlAddress1" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblAddress1" runat="server" AssociatedControlID="txtAddress1" Text="Address" />
        <asp:TextBox ID="txtAddress1" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlAddress2" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblAddress2" runat="server" AssociatedControlID="txtAddress2" Text="Address (line 2)" />
        <asp:TextBox ID="txtAddress2" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlCity" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblCity" runat="server" AssociatedControlID="txtCity" Text="City" />
        <asp:TextBox ID="txtCity" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlRegion" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblRegion" runat="server" AssociatedControlID="txtRegion" Text="State or region" />
        <asp:TextBox ID="txtRegion" runat="server" CssClass="form-control" />
        <asp:DropDownList ID="ddlRegion" runat="server" CssClass="form-control" Visible="false" />
    </div>
    <div id="pnlCountry" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblCountry" runat="server" AssociatedControlID="ddlCountry" Text="Country" />
        <asp:DropDownList ID="ddlCountry" runat="server" CssClass="form-control" DataTextField="Text" DataValueField="Value"
            AutoPostBack="true" OnSelectedIndexChanged="ddlCountry_SelectedIndexChanged" />
    </div>
    <div id="pnlZipcode" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="Label2" runat="server" AssociatedControlID="txtZipCode" Text="Zip or postcode" />
        <asp:TextBox ID="txtZipCode" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlTelephone" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblTelephoneNumber" runat="server" AssociatedControlID="txtTelephoneNumber" Text="Telephone" />
        <asp:TextBox ID="txtTelephoneNumber" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlMobileNumber" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="Label13" runat="server" AssociatedControlID="txtMobileNumber" Text="Mobile number (with country code, e.g. +61...)" />
        <asp:TextBox ID="txtMobileNumber" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlFaxNumber" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="Label14" runat="server" AssociatedControlID="txtFaxNumber" Text="Fax" />
        <asp:TextBox ID="txtFaxNumber" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlEmailAddress" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblEmailAddress" runat="server" AssociatedControlID="txtEmailAddress" Text="Email address" />
        <asp:TextBox ID="txtEmailAddress" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlTicketHeader" runat="server">
        <h3><asp:Label ID="Label9" runat="server" Text="Places" /></h3>
    </div>
    <div id="pnlFixedPrice" runat="server" visible="false" class="eventPlannerFormRow">
        <asp:Label ID="lblTicketsRequired" runat="server" AssociatedControlID="txtFixedPriceTicketQuantity" Text="Places needed" />
        <asp:TextBox ID="txtFixedPriceTicketQuantity" runat="server" CssClass="form-control" Text="1" />
        <asp:DropDownList ID="ddlFixedPriceQty" runat="server" CssClass="form-control" />
    </div>
    <div id="pnlPriceTiers" runat="server" visible="false">
        <asp:Repeater ID="rpPriceTiers" runat="server" OnItemDataBound="rpPriceTiers_ItemDataBound">
            <ItemTemplate>
                <div class="eventPlannerFormRow eventPlannerPriceTier">
                    <span class="eventPlannerTierName"><%# HttpUtility.HtmlEncode((string)Eval("TierName")) %></span>
                    <asp:Label ID="lblCostPerPlace" runat="server" />
                    <asp:TextBox ID="txtQty" runat="server" CssClass="form-control" />
                    <asp:DropDownList ID="ddlQty" runat="server" CssClass="form-control" />
                </div>
            </ItemTemplate>
        </asp:Repeater>
    </div>
    <asp:Repeater ID="rpSignUpQuestions" runat="server" OnItemDataBound="rpSignUpQuestions_ItemDataBound">
        <ItemTemplate>
            <div class="eventPlannerFormRow epmQuestion" data-question="<%# Eval("SignUpQuestionId") %>">
                <asp:Label ID="lblQuestionId" runat="server" Visible="false" Text='<%# Eval("SignUpQuestionId") %>' />
                <asp:Label ID="lblQuestionName" runat="server" CssClass="epmQuestionName" /><%# (bool)Eval("IsRequired") ? " *" : "" %>
                <asp:PlaceHolder ID="plcControls" runat="server" />
            </div>
        </ItemTemplate>
    </asp:Repeater>
    <div id="pnlAdditionalInformation" runat="server" class="eventPlannerFormRow">
        <asp:Label ID="lblAdditionalInformation" runat="server" AssociatedControlID="txtAdditionalInformation" Text="Additional information" />
        <asp:TextBox ID="txtAdditionalInformation" runat="server" CssClass="form-control" TextMode="MultiLine" />
    </div>
    <div id="pnlTermsAndConditions" runat="server" class="eventPlannerFormRow">
        <asp:CheckBox ID="chkAgreeToTermsAndConditions" runat="server" Text="I agree to the terms and conditions" />
    </div>
</div>
<script type="text/javascript">
    // A question that an answer links to is asked only once that answer is chosen; "copy" fills this attendee's form
    // with the booker's details.
    jQuery(function ($) {
        var form = $('#<%= ClientID %>'), questions = <%= SignUpQuestionsList ?? "[]" %>, booker = <%= UserDataToJson %>;
        function chosen(answerId) {
            return form.find('[data-id="' + answerId + '"]').filter(':checked').add(form.find('[data-id="' + answerId + '"] input:checked')).length > 0
                || form.find('select[class*="SignUpQuestion"] option[value="' + answerId + '"]:selected').length > 0;
        }
        function linkQuestions() {
            var shown = {};
            $.each(questions, function (i, question) {
                $.each(question.PossibleAnswers, function (j, answer) {
                    if (answer.LinkedQuestionId > 0) shown[answer.LinkedQuestionId] = shown[answer.LinkedQuestionId] || chosen(answer.AnswerId);
                });
            });
            $.each(shown, function (id, show) { form.find('.epmQuestion[data-question="' + id + '"]').toggle(show); });
        }
        form.on('change', 'input, select', linkQuestions);
        linkQuestions();
        form.find('.epmCopyDetails').click(function () {
            var fields = { '<%= txtCompanyName.ClientID %>': booker.CompanyName, '<%= txtFirstName.ClientID %>': booker.FirstName, '<%= txtSurname.ClientID %>': booker.Surname,
                '<%= txtAddress1.ClientID %>': booker.Address1, '<%= txtAddress2.ClientID %>': booker.Address2, '<%= txtCity.ClientID %>': booker.City,
                '<%= txtRegion.ClientID %>': booker.Region, '<%= txtZipCode.ClientID %>': booker.PostCode, '<%= txtTelephoneNumber.ClientID %>': booker.Phone,
                '<%= txtMobileNumber.ClientID %>': booker.MobileNumber, '<%= txtFaxNumber.ClientID %>': booker.FaxNumber, '<%= txtEmailAddress.ClientID %>': booker.EmailAddress };
            $.each(fields, function (id, value) { $('#' + id).val(value || ''); });
            return false;
        });
    });
</script>
