<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminListLocations" %>
<div class="eventPlannerFilter">Show <asp:DropDownList ID="ddlLocations" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlLocations_SelectedIndexChanged" CssClass="chosen-select" /></div>
<asp:DataGrid ID="grdLocations" runat="server" AutoGenerateColumns="false" CssClass="eventPlannerGrid" PageSize="25" OnItemCommand="grdLocations_ItemCommand"
    OnPageIndexChanged="grdLocations_PageIndexChanged" OnItemDataBound="grdLocations_ItemDataBound">
    <Columns>
        <asp:BoundColumn DataField="LocationPathName" HeaderText="Location" />
        <asp:BoundColumn DataField="City" HeaderText="City" />
        <asp:TemplateColumn HeaderText="Latitude"><ItemTemplate><asp:Label ID="lblLatitudeLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Longitude"><ItemTemplate><asp:Label ID="lblLongitudeLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Archived"><ItemTemplate><%# (bool)Eval("IsArchived") ? "Archived" : "" %></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn><ItemTemplate>
            <asp:LinkButton ID="lnkEdit" runat="server" Text="Edit" CommandName="edit" CommandArgument='<%# Eval("LocationId") %>' CausesValidation="false" />
            <asp:LinkButton ID="lnkDelete" runat="server" Text="Delete" CommandName="delete" CommandArgument='<%# Eval("LocationId") %>' CausesValidation="false"
                OnClientClick="return confirm('Delete this location?');" />
        </ItemTemplate></asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
