<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ReviewAdmin" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerReviews">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="The events' reviews: approve a review to show it, suspend it to hide it again, or delete it." />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblFilterBy" runat="server" ResourceKey="lblFilterBy" ControlName="ddlFilter" /></td>
            <td><asp:DropDownList ID="ddlFilter" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlFilter_SelectedIndexChanged" /></td></tr>
    </table>
    <asp:DataGrid ID="grdReviews" runat="server" AutoGenerateColumns="false" PageSize="20" CssClass="dnnGrid" GridLines="None"
        OnItemDataBound="grdReviews_ItemDataBound" OnItemCommand="grdReviews_ItemCommand" OnPageIndexChanged="grdReviews_PageIndexChanged">
        <HeaderStyle CssClass="dnnGridHeader" />
        <PagerStyle Mode="NumericPages" />
        <Columns>
            <asp:TemplateColumn HeaderText="Event">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("EventDetail.EventName")) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Reviewer">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Reviewer")) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:BoundColumn DataField="Rating" HeaderText="Rating" />
            <asp:TemplateColumn HeaderText="Review">
                <ItemTemplate><%# HttpUtility.HtmlEncode(Eval("Review")) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="Status">
                <ItemTemplate><%# (bool)Eval("HasBeenModerated") ? "Approved" : "Awaiting approval" %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn>
                <ItemTemplate><ep:DropdownMenuControl ID="adminDropDownMenu" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
</div>
