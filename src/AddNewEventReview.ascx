<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AddNewEventReview" %>
<div class="eventReviews">
    <h2><asp:Label ID="lblExistingReviewsHeader" runat="server" /></h2>
    <asp:Label ID="lblNoReviews" runat="server" Text="No reviews yet." />
    <asp:Repeater ID="rpReviews" runat="server">
        <ItemTemplate>
            <div class="eventReview">
                <div class="eventReviewRating"><%# Eval("RatingHtml") %></div>
                <strong class="eventReviewer"><%# HttpUtility.HtmlEncode((string)Eval("Reviewer")) %></strong>
                <p class="eventReviewText"><%# HttpUtility.HtmlEncode((string)Eval("Review")) %></p>
            </div>
        </ItemTemplate>
    </asp:Repeater>
</div>
<div class="eventReviewForm">
    <h2><asp:Label ID="lblHeader" runat="server" /></h2>
    <div class="eventPlannerFilterRow">
        <asp:Label ID="lblUsername" runat="server" AssociatedControlID="txtUsername" Text="Your name:" />
        <asp:TextBox ID="txtUsername" runat="server" CssClass="reviewUsername" MaxLength="255" />
    </div>
    <div class="eventPlannerFilterRow">
        <asp:Label ID="Label1" runat="server" Text="Rating:" />
        <span class="reviewRating">
            <label><input type="radio" name="reviewRating" value="1" /> 1</label>
            <label><input type="radio" name="reviewRating" value="2" /> 2</label>
            <label><input type="radio" name="reviewRating" value="3" /> 3</label>
            <label><input type="radio" name="reviewRating" value="4" /> 4</label>
            <label><input type="radio" name="reviewRating" value="5" /> 5</label>
        </span>
        <asp:Label ID="Label2" runat="server" Text="(5 is best)" />
    </div>
    <div class="eventPlannerFilterRow">
        <asp:Label ID="Label6" runat="server" AssociatedControlID="txtReview" Text="Your review:" />
        <asp:TextBox ID="txtReview" runat="server" CssClass="reviewText" TextMode="MultiLine" Rows="6" />
    </div>
    <p class="reviewMessage dnnFormMessage dnnFormValidationSummary" style="display:none"></p>
    <asp:HyperLink ID="hypSave" runat="server" CssClass="eventPlannerStandardButton" Text="Save review" />
    <asp:HyperLink ID="hypCancel" runat="server" CssClass="eventPlannerStandardButton" NavigateUrl="javascript:history.back();" Text="Cancel" />
</div>
<asp:Label ID="lblReviewAdded" runat="server" CssClass="reviewAdded dnnFormMessage dnnFormSuccess" style="display:none"
    Text="Thank you: your review is saved and shows here once it is approved." />
