<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminCustomEntityValues" %>
<div class="eventPlannerActions"><asp:HyperLink ID="hypReturn" runat="server" Text="Back to the entities" /></div>
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblEntityValue" runat="server" ResourceKey="lblEntityValue" ControlName="txtEntityValue" /></td><td>
    <asp:TextBox ID="txtEntityValue" runat="server" MaxLength="200" />
    <asp:RequiredFieldValidator ID="rfCategory" runat="server" ControlToValidate="txtEntityValue" ValidationGroup="entityValue" Display="Dynamic" ErrorMessage="Please enter the value" /></td></tr>
<tr><td><dnn:Label ID="lblSortOrder" runat="server" ResourceKey="lblSortOrder" ControlName="txtSortOrder" /></td><td>
    <asp:TextBox ID="txtSortOrder" runat="server" Width="50" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtSortOrder" ValidationGroup="entityValue" Display="Dynamic" ErrorMessage="Please enter the sort order" /></td></tr>
<tr><td><dnn:Label ID="lblDefaultSelected" runat="server" ResourceKey="lblDefaultSelected" ControlName="chkDefaultSelected" /></td><td>
    <asp:CheckBox ID="chkDefaultSelected" runat="server" />
    <asp:Label ID="lblError" runat="server" Visible="false" CssClass="NormalRed" Text="Another value of this entity is selected by default already" /></td></tr>
</table>
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnlSave" runat="server" Text="Save" CommandName="save" OnCommand="lnlSave_Command" ValidationGroup="entityValue" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Cancel" CommandName="cancel" OnCommand="lnlSave_Command" CausesValidation="false" />
</div>
<asp:DataGrid ID="grdEntityValue" runat="server" AutoGenerateColumns="false" PageSize="20" CssClass="dnnGrid" GridLines="None"
    OnItemCommand="grdEntityValue_ItemCommand" OnItemDataBound="grdEntityValue_ItemDataBound" OnPageIndexChanged="grdEntityValue_PageIndexChanged">
    <HeaderStyle CssClass="dnnGridHeader" />
    <PagerStyle Mode="NumericPages" />
    <Columns>
        <asp:BoundColumn DataField="EntityValue" HeaderText="Value" />
        <asp:BoundColumn DataField="SortOrder" HeaderText="Sort order" />
        <asp:TemplateColumn HeaderText="Default"><ItemTemplate><%# (bool)Eval("DefaultSelected") ? "Yes" : "" %></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn>
            <ItemTemplate>
                <asp:LinkButton ID="lnkEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("Id") %>' Text="Edit" CausesValidation="false" />
                <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("Id") %>' Text="Delete" CausesValidation="false" />
            </ItemTemplate>
        </asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
