<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.SignUpToEvent1" %>
<div id="epmNoBootstrap" runat="server">
<asp:Panel ID="pnlGoogleRecaptcha" runat="server" Visible="false">
    <asp:HiddenField ID="recaptchaToken" runat="server" />
    <script type="text/javascript" src="<%= System.Configuration.ConfigurationManager.AppSettings["RecaptchaScriptUrl"] ?? "https://www.google.com/recaptcha/api.js" %>?render=<%= HttpUtility.UrlEncode(EventPlannerSettings.GoogleRecaptchaSiteKey) %>"></script>
    <script type="text/javascript">
        // reCAPTCHA v3: asks for a token as the booker continues, then continues with the token in the form.
        var epmRecaptchaPassed = false;
        function validateRecaptcha() {
            if (epmRecaptchaPassed) return true;
            grecaptcha.ready(function () {
                grecaptcha.execute('<%= HttpUtility.JavaScriptStringEncode(EventPlannerSettings.GoogleRecaptchaSiteKey) %>', { action: 'booking' }).then(function (token) {
                    document.getElementById('<%= recaptchaToken.ClientID %>').value = token;
                    epmRecaptchaPassed = true;
                    document.getElementById('<%= lnlProceedToCheckout.ClientID %>').click();
                });
            });
            return false;
        }
    </script>
</asp:Panel>
<asp:Panel ID="pnlSignUpToEvent" runat="server" CssClass="eventPlannerSignUp">
    <asp:Panel ID="pnlRegistrationForm" runat="server" />
    <asp:Panel ID="pnlCouponHeader" runat="server">
        <h3><asp:Label ID="Label10" runat="server" Text="Coupon" /></h3>
    </asp:Panel>
    <asp:Panel ID="pnlCoupon" runat="server" CssClass="eventPlannerFormRow">
        <asp:Label ID="lblCouponCode" runat="server" AssociatedControlID="txtCouponCode" Text="Coupon code" />
        <asp:TextBox ID="txtCouponCode" runat="server" CssClass="form-control" />
        <span class="eventPlannerHelp"><%= LocalisedCouponEmailHelpCaption %></span>
    </asp:Panel>
    <div id="pnlValidationError" runat="server" visible="false" class="dnnFormMessage dnnFormValidationSummary">
        <asp:Label ID="lblResult" runat="server" />
    </div>
    <asp:LinkButton ID="lnlProceedToCheckout" runat="server" CommandName="register" OnCommand="lnlProceedToCheckout_Command" CssClass="eventPlannerStandardButton" />
</asp:Panel>
<div id="pnlConfirmBookingDetails" runat="server" visible="false" class="eventPlannerBookingSummary">
    <h3><asp:Label ID="lblConfirmBookingDetails" runat="server" Text="Please check your booking" /></h3>
    <table class="eventPlannerSettings">
        <tr><td><asp:Label ID="Label6" runat="server" Text="Booked by" /></td>
            <td><asp:Label ID="lblBookingAddress" runat="server" /><br /><asp:Label ID="lblSummaryEmailAddress" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label5" runat="server" Text="Event" /></td>
            <td><asp:Label ID="lblEventName" runat="server" /><br /><asp:Label ID="lblStartAndEndDate" runat="server" />
                <asp:Label ID="lblTimeZone" runat="server" Visible="false" /></td></tr>
        <tr><td>Places</td><td><asp:Label ID="lblNumberOfPlaces" runat="server" /></td></tr>
        <tr><td>Answers</td><td><asp:Label ID="lblUserQuestions" runat="server" /></td></tr>
    </table>
    <asp:Repeater ID="rpAdditionalGuests" runat="server" OnItemDataBound="rpAdditionalGuests_ItemDataBound">
        <HeaderTemplate><h4><asp:Label ID="lblHeader" runat="server" /></h4></HeaderTemplate>
        <ItemTemplate><div class="eventPlannerBookingGuest"><%# Eval("FormatDetails") %></div></ItemTemplate>
    </asp:Repeater>
    <table class="eventPlannerSettings eventPlannerBookingTotals">
        <tr><td><asp:Label ID="Label12" runat="server" Text="Coupon code" /></td><td><asp:Label ID="lblCouponCodeUsed" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblSubtotalLabel" runat="server" Text="Subtotal" /></td><td><asp:Label ID="lblSubtotal" runat="server" /></td></tr>
        <tr class="epmSurcharge"><td><asp:Label ID="Label1" runat="server" Text="Online payment surcharge" /></td><td><asp:Label ID="lblOnlineSurchargeCost" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblVatTaxLabel" runat="server" /></td><td><asp:Label ID="lblTax" runat="server" /></td></tr>
        <tr class="epmSurcharge"><td>With online payment</td><td><asp:Label ID="lblTaxSurcharge" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lblDiscountLabel" runat="server" Text="Discount" /></td><td><asp:Label ID="lblDiscount" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label7" runat="server" Text="Total" /></td><td><asp:Label ID="lblTotalCost" runat="server" CssClass="eventPlannerBookingTotal" /></td></tr>
        <tr class="epmSurcharge"><td>With online payment</td><td><asp:Label ID="lblTotalCostSurcharge" runat="server" /></td></tr>
    </table>
    <div class="eventPlannerPaymentMethods">
        <asp:RadioButton ID="rdOnlinePayment" runat="server" GroupName="paymentMethod" Text="Pay now by card" CssClass="epmPayment epmPaymentCard" />
        <asp:RadioButton ID="rdPaypal" runat="server" GroupName="paymentMethod" Text="Pay with PayPal" CssClass="epmPayment" />
        <asp:Image ID="imgPayPal" runat="server" AlternateText="PayPal" />
        <asp:RadioButton ID="rdDirectOneHostedPayment" runat="server" GroupName="paymentMethod" Text="Pay by card on our payment provider's page" CssClass="epmPayment" />
        <asp:RadioButton ID="rdCustomPaymentGateway" runat="server" GroupName="paymentMethod" Text="Pay online" CssClass="epmPayment" />
        <asp:RadioButton ID="rdOfflinePayment" runat="server" GroupName="paymentMethod" CssClass="epmPayment epmPaymentOffline" />
    </div>
    <div id="heartLandPaymentEcheque" runat="server" class="eventPlannerECheque">
        <div class="eventPlannerFormRow"><asp:Label ID="Label2" runat="server" AssociatedControlID="txtAccountNumber" Text="Account number" /><asp:TextBox ID="txtAccountNumber" runat="server" CssClass="form-control" /></div>
        <div class="eventPlannerFormRow"><asp:Label ID="Label3" runat="server" AssociatedControlID="txtCheckNumber" Text="Check number" /><asp:TextBox ID="txtCheckNumber" runat="server" CssClass="form-control" /></div>
        <div class="eventPlannerFormRow"><asp:Label ID="Label4" runat="server" AssociatedControlID="txtRoutingNumber" Text="Routing number" /><asp:TextBox ID="txtRoutingNumber" runat="server" CssClass="form-control" /></div>
        <div class="eventPlannerFormRow"><asp:Label ID="Label8" runat="server" AssociatedControlID="txtCheckName" Text="Name on the check" /><asp:TextBox ID="txtCheckName" runat="server" CssClass="form-control" />
            <asp:Label ID="lblCheckNameHelp" runat="server" CssClass="eventPlannerHelp" Text="As printed on the check" /></div>
        <div class="eventPlannerFormRow"><asp:Label ID="Label9" runat="server" AssociatedControlID="txtDrivingLicenseNumber" Text="Driving licence number" /><asp:TextBox ID="txtDrivingLicenseNumber" runat="server" CssClass="form-control" /></div>
    </div>
    <div class="eventPlannerCardDetails">
        <asp:Image ID="imgCreditCardLogo" runat="server" />
        <div class="eventPlannerFormRow epmCardNumber"><asp:Label ID="lblCardNumber" runat="server" AssociatedControlID="txtNumber" Text="Card number" /><asp:TextBox ID="txtNumber" runat="server" CssClass="form-control" /></div>
        <div class="eventPlannerFormRow epmCardNumber"><asp:Label ID="lblExpiryDate" runat="server" AssociatedControlID="ddlMonth" Text="Expiry date" />
            <asp:DropDownList ID="ddlMonth" runat="server" CssClass="form-control">
                <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem>
                <asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem>
                <asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlYear" runat="server" CssClass="form-control" /></div>
        <div class="eventPlannerFormRow epmCardNumber"><asp:Label ID="lblCSC" runat="server" AssociatedControlID="txtVer" Text="Security code" /><asp:TextBox ID="txtVer" runat="server" CssClass="form-control" MaxLength="4" />
            <a href="#" class="epmCvvHelpLink"><asp:Label ID="lblCvvHelpLink" runat="server" Text="What is this?" /></a>
            <asp:Label ID="lblCvvHelp" runat="server" CssClass="epmCvvHelp" style="display:none" /></div>
        <div id="epmStripeCard" class="eventPlannerFormRow"></div>
        <asp:HyperLink ID="hypSubmitStripe" runat="server" NavigateUrl="#" CssClass="eventPlannerStandardButton epmStripeSubmit" Text="Pay now" style="display:none" />
    </div>
    <asp:LinkButton ID="lnkPlaceBooking" runat="server" OnCommand="lnkPlaceBooking_Command" CssClass="eventPlannerStandardButton" Text="Place booking" />
    <asp:Label ID="lblOnlinePaymentSurcharge" runat="server" CssClass="eventPlannerHelp epmSurcharge" Text="Paying online adds the surcharge shown." />
    <asp:Panel ID="pnlCCFail" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormValidationSummary">
        <asp:Label ID="llbCCError" runat="server" />
        <asp:Label ID="lblGatewayNotConfiged" runat="server" />
    </asp:Panel>
</div>
<asp:Panel ID="pnlSignUpResult" runat="server" Visible="false" />
<asp:Panel ID="pnlStripeJs" runat="server" Visible="false">
    <input type="hidden" id="inputStripeToken" runat="server" />
    <script type="text/javascript" src="<%= System.Configuration.ConfigurationManager.AppSettings["StripeJsUrl"] ?? "https://js.stripe.com/v3/" %>"></script>
    <script type="text/javascript">
        // Stripe: the card is entered in Stripe's own field; paying sends the payment method's id in place of the card,
        // and a card that asks for authentication (requestAdditionalStripeInfo) is sent back once the booker has passed it.
        var epmStripe = Stripe('<%= HttpUtility.JavaScriptStringEncode(StripeApiKey) %>'), epmStripeCard = epmStripe.elements().create('card');
        function epmStripePost(id) {
            document.getElementById('<%= inputStripeToken.ClientID %>').value = id;
            eval(jQuery('#<%= lnkPlaceBooking.ClientID %>').attr('href').replace(/^javascript:/, ''));
        }
        function requestAdditionalStripeInfo(secret) {
            epmStripe.handleCardAction(secret).then(function (result) {
                if (result.error) alert(result.error.message);
                else epmStripePost(result.paymentIntent.id);
            });
        }
        jQuery(function ($) {
            if (!$('#epmStripeCard').length) return;
            epmStripeCard.mount('#epmStripeCard');
            $('.epmCardNumber, #<%= imgCreditCardLogo.ClientID %>').hide();
            function choose() { var card = $('.epmPaymentCard input').is(':checked'); $('.epmStripeSubmit').toggle(card); $('#<%= lnkPlaceBooking.ClientID %>').toggle(!card); }
            $('.epmPayment input').change(choose);
            choose();
            $('.epmStripeSubmit').click(function () {
                epmStripe.createPaymentMethod({ type: 'card', card: epmStripeCard }).then(function (result) {
                    if (result.error) alert(result.error.message);
                    else epmStripePost(result.paymentMethod.id);
                });
                return false;
            });
        });
    </script>
</asp:Panel>
</div>
<script type="text/javascript">
    // The card fields show for a card payment, the e-check fields for an e-check; the surcharge lines only when there is one.
    jQuery(function ($) {
        var summary = $('#<%= pnlConfirmBookingDetails.ClientID %>');
        function choose() {
            summary.find('.eventPlannerCardDetails').toggle(summary.find('.epmPaymentCard input').is(':checked'));
            summary.find('.eventPlannerECheque').toggle(summary.find('.epmPaymentOffline input').is(':checked'));
        }
        summary.find('.epmPayment input').change(choose);
        choose();
        if (!$.trim($('#<%= lblOnlineSurchargeCost.ClientID %>').text())) summary.find('.epmSurcharge').hide();
        summary.find('.epmCvvHelpLink').click(function () { summary.find('.epmCvvHelp').toggle(); return false; });
    });
</script>
