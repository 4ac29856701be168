<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminCustomEventAttributes" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Custom attributes are free-text fields on the event form; one that supports filtering is offered among the calendar's filters." />
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblAttributeName" runat="server" ResourceKey="lblAttributeName" ControlName="txtAttributeName" /></td><td>
    <asp:TextBox ID="txtAttributeName" runat="server" MaxLength="200" />
    <asp:RequiredFieldValidator ID="rfCategory" runat="server" ControlToValidate="txtAttributeName" ValidationGroup="attribute" Display="Dynamic" ErrorMessage="Please enter the attribute's name" />
    <asp:Label ID="lblError" runat="server" Visible="false" CssClass="NormalRed" Text="An attribute of that name exists already" /></td></tr>
<tr><td><dnn:Label ID="lblIsMandatory" runat="server" ResourceKey="lblIsMandatory" ControlName="chkIsMandatory" /></td><td><asp:CheckBox ID="chkIsMandatory" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblSupportsFiltering" runat="server" ResourceKey="lblSupportsFiltering" ControlName="chkSupportsFiltering" /></td><td><asp:CheckBox ID="chkSupportsFiltering" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblSortOrder" runat="server" ResourceKey="lblSortOrder" ControlName="txtSortOrder" /></td><td>
    <asp:TextBox ID="txtSortOrder" runat="server" Width="50" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtSortOrder" ValidationGroup="attribute" Display="Dynamic" ErrorMessage="Please enter the sort order" /></td></tr>
<tr id="pnlValues" runat="server"><td><dnn:Label ID="lblAttributeValues" runat="server" ResourceKey="lblAttributeValues" ControlName="rpAttributeValues" /></td><td>
    <asp:Repeater ID="rpAttributeValues" runat="server" OnItemDataBound="rpAttributeValues_ItemDataBound" OnItemCommand="rpAttributeValues_ItemCommand">
        <ItemTemplate><div><%# Server.HtmlEncode((string)Eval("AttributeValue")) %> <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" Text="Delete" CausesValidation="false" /></div></ItemTemplate>
    </asp:Repeater></td></tr>
</table>
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnlSave" runat="server" Text="Save" CommandName="save" OnCommand="lnlSave_Command" ValidationGroup="attribute" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Cancel" CommandName="cancel" OnCommand="lnlSave_Command" CausesValidation="false" />
</div>
<asp:DataGrid ID="grdAttributes" runat="server" AutoGenerateColumns="false" PageSize="20" CssClass="dnnGrid" GridLines="None"
    OnItemCommand="grdAttributes_ItemCommand" OnPageIndexChanged="grdAttributes_PageIndexChanged">
    <HeaderStyle CssClass="dnnGridHeader" />
    <PagerStyle Mode="NumericPages" />
    <Columns>
        <asp:BoundColumn DataField="AttributeName" HeaderText="Attribute" />
        <asp:TemplateColumn HeaderText="Mandatory"><ItemTemplate><%# (bool)Eval("IsMandatory") ? "Yes" : "No" %></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Filtering"><ItemTemplate><%# (bool)Eval("SupportsFiltering") ? "Yes" : "No" %></ItemTemplate></asp:TemplateColumn>
        <asp:BoundColumn DataField="SortOrder" HeaderText="Sort order" />
        <asp:TemplateColumn>
            <ItemTemplate>
                <asp:LinkButton ID="lnkEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("Id") %>' Text="Edit" CausesValidation="false" />
                <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("Id") %>' Text="Delete" CausesValidation="false"
                    OnClientClick="return confirm('Delete this attribute?');" />
            </ItemTemplate>
        </asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
