<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminCustomEventEntities" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="A custom entity is a named list of values that events can be given on their form; visitors filter the calendar by them." />
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblEntityName" runat="server" ResourceKey="lblEntityName" ControlName="txtEntityName" /></td><td>
    <asp:TextBox ID="txtEntityName" runat="server" MaxLength="200" />
    <asp:RequiredFieldValidator ID="rfCategory" runat="server" ControlToValidate="txtEntityName" ValidationGroup="entity" Display="Dynamic" ErrorMessage="Please enter the entity's name" />
    <asp:Label ID="lblError" runat="server" Visible="false" CssClass="NormalRed" Text="An entity of that name exists already" /></td></tr>
<tr><td><dnn:Label ID="lblSortOrder" runat="server" ResourceKey="lblSortOrder" ControlName="txtSortOrder" /></td><td>
    <asp:TextBox ID="txtSortOrder" runat="server" Width="50" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtSortOrder" ValidationGroup="entity" Display="Dynamic" ErrorMessage="Please enter the sort order" /></td></tr>
</table>
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnlSave" runat="server" Text="Save" CommandName="save" OnCommand="lnlSave_Command" ValidationGroup="entity" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Cancel" CommandName="cancel" OnCommand="lnlSave_Command" CausesValidation="false" />
</div>
<asp:DataGrid ID="grdEntities" runat="server" AutoGenerateColumns="false" PageSize="20" CssClass="dnnGrid" GridLines="None"
    OnItemCommand="grdEntities_ItemCommand" OnItemDataBound="grdEntities_ItemDataBound" OnPageIndexChanged="grdEntities_PageIndexChanged">
    <HeaderStyle CssClass="dnnGridHeader" />
    <PagerStyle Mode="NumericPages" />
    <Columns>
        <asp:BoundColumn DataField="EntityName" HeaderText="Entity" />
        <asp:BoundColumn DataField="SortOrder" HeaderText="Sort order" />
        <asp:TemplateColumn>
            <ItemTemplate>
                <asp:LinkButton ID="lnkEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("EntityId") %>' Text="Edit" CausesValidation="false" />
                <asp:LinkButton ID="lnkValues" runat="server" CommandName="editvalues" CommandArgument='<%# Eval("EntityId") %>' Text="Values" CausesValidation="false" />
                <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("EntityId") %>' Text="Delete" CausesValidation="false" />
            </ItemTemplate>
        </asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
