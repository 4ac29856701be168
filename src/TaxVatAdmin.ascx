<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.TaxVatAdmin" %>
<asp:Label ID="lblHeader" runat="server" CssClass="eventPlannerHelp" Text="The tax or VAT added to bookings; which applies follows the store's country on the settings page. Rates are fractions: 0.08 for 8%." />
<asp:DataList ID="lstTaxRates" runat="server" />
<table id="pnlTax" runat="server" class="eventPlannerForm">
<tr><td><dnn:Label ID="lblTaxOptions" runat="server" ResourceKey="lblTaxOptions" ControlName="ddlTaxOptions" /></td><td>
    <asp:DropDownList ID="ddlTaxOptions" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlTaxOptions_SelectedIndexChanged" /></td></tr>
<tr><td><dnn:Label ID="lblStandardTaxRate" runat="server" ResourceKey="lblStandardTaxRate" ControlName="txtTaxRate" /></td><td>
    <asp:DropDownList ID="ddlTaxTableState" runat="server" DataTextField="Text" DataValueField="Value" />
    <asp:TextBox ID="txtTaxRate" runat="server" Width="60" />
    <asp:Label ID="lblPercentage1" runat="server" Text="(0.08 for 8%)" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtTaxRate" ValidationGroup="tax" Display="Dynamic" ErrorMessage="Please enter the rate" />
    <asp:RegularExpressionValidator ID="valRegex" runat="server" ControlToValidate="txtTaxRate" ValidationGroup="tax" Display="Dynamic" ValidationExpression="^\d*\.?\d+$" ErrorMessage="Please enter a number" />
    <asp:LinkButton ID="Linkbutton1" runat="server" Text="Save" CommandName="saveTaxRate" OnCommand="Linkbutton1_Command" ValidationGroup="tax" CssClass="eventPlannerStandardButton" /></td></tr>
<tr id="pnlTaxTable2" runat="server"><td><dnn:Label ID="lblTaxTable" runat="server" ResourceKey="lblTaxTable" ControlName="gvTaxTable" /></td><td>
    <asp:GridView ID="gvTaxTable" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" EmptyDataText="No rates yet"
        OnRowCommand="gvTaxTable_RowCommand" OnRowDeleting="gvTaxTable_RowDeleting" OnRowUpdating="gvTaxTable_RowUpdating" OnRowEditing="gvTaxTable_RowEditing">
        <HeaderStyle CssClass="dnnGridHeader" />
        <Columns>
            <asp:BoundField DataField="State" HeaderText="State" />
            <asp:BoundField DataField="Rate" HeaderText="Rate" DataFormatString="{0:0.####}" />
            <asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("Id") %>' Text="Delete" CausesValidation="false" /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView></td></tr>
</table>
<table id="pnlVat" runat="server" class="eventPlannerForm">
<tr><td colspan="2"><dnn:Label ID="lblVatRates" runat="server" ResourceKey="lblVatRates" ControlName="txtStandardVatRate" /></td></tr>
<tr><td><dnn:Label ID="lblZeroVatRate" runat="server" ResourceKey="lblZeroVatRate" ControlName="txtZeroVatRate" /></td><td>
    <asp:TextBox ID="txtZeroVatRate" runat="server" Width="60" /> <asp:Label ID="Label1" runat="server" Text="(0 for none)" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtZeroVatRate" ValidationGroup="vat" Display="Dynamic" ErrorMessage="Please enter the rate" /></td></tr>
<tr><td><dnn:Label ID="lblReducedVatRate" runat="server" ResourceKey="lblReducedVatRate" ControlName="txtReducedVatRate" /></td><td>
    <asp:TextBox ID="txtReducedVatRate" runat="server" Width="60" /> <asp:Label ID="Label2" runat="server" Text="(0.05 for 5%)" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtReducedVatRate" ValidationGroup="vat" Display="Dynamic" ErrorMessage="Please enter the rate" /></td></tr>
<tr><td><dnn:Label ID="lblStandardVatRate" runat="server" ResourceKey="lblStandardVatRate" ControlName="txtStandardVatRate" /></td><td>
    <asp:TextBox ID="txtStandardVatRate" runat="server" Width="60" /> <asp:Label ID="Label3" runat="server" Text="(0.2 for 20%)" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtStandardVatRate" ValidationGroup="vat" Display="Dynamic" ErrorMessage="Please enter the rate" /></td></tr>
<tr><td></td><td><asp:LinkButton ID="Linkbutton2" runat="server" Text="Save" CommandName="btnSaveVAT" OnCommand="Linkbutton1_Command" ValidationGroup="vat" CssClass="eventPlannerStandardButton" /></td></tr>
</table>
