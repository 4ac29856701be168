<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventDetails" %>
<div class="eventPlannerEventDetails">
    <asp:HyperLink ID="hypContinueEditingProduct" runat="server" Visible="false" CssClass="eventPlannerStandardButton" Text="Continue editing this event" />
    <asp:PlaceHolder ID="phContent" runat="server" />
    <a name="reg"></a>
    <asp:PlaceHolder ID="phRegistration" runat="server" />
    <asp:HyperLink ID="hypPreviousPage" runat="server" CssClass="eventPlannerStandardButton" Text="Back" />
</div>
