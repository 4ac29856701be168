<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AttractionsWidget" %>
<asp:Panel ID="pnlErrorMessage" runat="server" CssClass="dnnFormMessage dnnFormWarning" />
<div class="eventPlannerAttractionsWidget">
    <asp:PlaceHolder ID="phContent" runat="server" />
</div>
