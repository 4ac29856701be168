<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ApproveAttraction" %>
<div class="dnnFormMessage dnnFormSuccess"><asp:Label ID="lblSuccess" runat="server" /></div>
