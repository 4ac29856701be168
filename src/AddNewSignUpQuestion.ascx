<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AddNewSignUpQuestion" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="A question put to people when they book. A list, radio or check box question offers the options below; an option may add to the price or lead on to another question." />
<asp:Panel ID="pnlErrors" runat="server" Visible="false" CssClass="signUpToEventFailInfo" />
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblQuestion" runat="server" ResourceKey="lblQuestion" ControlName="txtQuestion" /></td><td>
    <asp:TextBox ID="txtQuestion" runat="server" MaxLength="500" Width="400" />
    <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtQuestion" ValidationGroup="question" Display="Dynamic" ErrorMessage="Please enter the question" /></td></tr>
<tr><td><dnn:Label ID="lblControlType" runat="server" ResourceKey="lblControlType" ControlName="ddlControlType" /></td><td><asp:DropDownList ID="ddlControlType" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblSortOrder" runat="server" ResourceKey="lblSortOrder" ControlName="txtSortOrder" /></td><td>
    <asp:TextBox ID="txtSortOrder" runat="server" Width="50" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtSortOrder" ValidationGroup="question" Display="Dynamic" ErrorMessage="Please enter the sort order" /></td></tr>
<tr><td><dnn:Label ID="lblIsRequired" runat="server" ResourceKey="lblIsRequired" ControlName="chkIsRequired" /></td><td><asp:CheckBox ID="chkIsRequired" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblDefaultSelectFirstOption" runat="server" ResourceKey="lblDefaultSelectFirstOption" ControlName="chkDefaultSelectFirstOption" /></td><td><asp:CheckBox ID="chkDefaultSelectFirstOption" runat="server" /></td></tr>
<tr id="pnlAskQuestionTo" runat="server"><td><dnn:Label ID="lblAskQuestionTo" runat="server" ResourceKey="lblAskQuestionTo" ControlName="rdAskQuestionTo" /></td><td><asp:RadioButtonList ID="rdAskQuestionTo" runat="server" RepeatDirection="Horizontal" /></td></tr>
</table>
<h3>Options</h3>
<asp:DataGrid ID="gvQuestionOptions" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" OnItemDataBound="gvQuestionOptions_ItemDataBound">
    <HeaderStyle CssClass="dnnGridHeader" />
    <Columns>
        <asp:TemplateColumn HeaderText="Option"><ItemTemplate><asp:TextBox ID="txtOptionName" runat="server" Text='<%# Eval("Name") %>' Width="250" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Sort order"><ItemTemplate><asp:TextBox ID="txtSOrder" runat="server" Text='<%# Eval("SortOrder") %>' Width="40" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Price adjustment"><ItemTemplate><asp:TextBox ID="txtPriceAdjustment" runat="server" Width="60" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Then ask (lists only)"><ItemTemplate><asp:DropDownList ID="ddlLinkedQuestion" runat="server" DataTextField="QuestionName" DataValueField="SignUpQuestionId" /></ItemTemplate></asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnkSave" runat="server" Text="Save" CommandName="save" OnCommand="lnkSave_Command" ValidationGroup="question" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Cancel" CommandName="cancel" OnCommand="lnkSave_Command" CausesValidation="false" />
</div>
