<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminListAttractions" %>
<h2>Attractions</h2>
<asp:DataGrid ID="grdAttractions" runat="server" AutoGenerateColumns="false" PageSize="20" CssClass="dnnGrid" GridLines="None"
    OnItemCommand="grdAttractions_ItemCommand" OnPageIndexChanged="grdAttractions_PageIndexChanged">
    <HeaderStyle CssClass="dnnGridHeader" />
    <PagerStyle Mode="NumericPages" />
    <Columns>
        <asp:BoundColumn DataField="AttractionName" HeaderText="Attraction" />
        <asp:BoundColumn DataField="City" HeaderText="City" />
        <asp:TemplateColumn HeaderText="Status">
            <ItemTemplate><%# (bool)Eval("RequiresModeration") ? "Awaiting moderation" : (bool)Eval("IsArchived") ? "Archived" : "Live" %></ItemTemplate>
        </asp:TemplateColumn>
        <asp:TemplateColumn>
            <ItemTemplate>
                <asp:LinkButton ID="lnkEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("AttractionId") %>' Text="Edit" />
                <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("AttractionId") %>' Text="Delete"
                    OnClientClick="return confirm('Delete this attraction?');" />
            </ItemTemplate>
        </asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
