<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventSignUpQuestionsAdmin" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" />
<asp:Panel ID="pnlTemplateDetails" runat="server">
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblTemplateName" runat="server" ResourceKey="lblTemplateName" ControlName="txtTemplateName" /></td><td>
    <asp:TextBox ID="txtTemplateName" runat="server" MaxLength="200" />
    <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtTemplateName" ValidationGroup="template" Display="Dynamic" ErrorMessage="Please enter the template's name" />
    <asp:LinkButton ID="lnkSave" runat="server" Text="Save template" CommandName="save" OnCommand="lnkSaveTemplate_Command" ValidationGroup="template" CssClass="eventPlannerStandardButton" /></td></tr>
</table>
</asp:Panel>
<div class="eventPlannerActions"><asp:HyperLink ID="hypAddNewQuestion" runat="server" Text="Add a question" /></div>
<asp:DataGrid ID="gvSignUpQuestions" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" OnItemCommand="gvSignUpQuestions_ItemCommand">
    <HeaderStyle CssClass="dnnGridHeader" />
    <Columns>
        <asp:BoundColumn DataField="QuestionName" HeaderText="Question" />
        <asp:BoundColumn DataField="ControlType" HeaderText="Answered by" />
        <asp:TemplateColumn HeaderText="Required"><ItemTemplate><%# (bool)Eval("IsRequired") ? "Yes" : "No" %></ItemTemplate></asp:TemplateColumn>
        <asp:BoundColumn DataField="SortOrder" HeaderText="Sort order" />
        <asp:TemplateColumn>
            <ItemTemplate>
                <asp:LinkButton ID="lnkEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("SignUpQuestionId") %>' Text="Edit" CausesValidation="false" />
                <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("SignUpQuestionId") %>' Text="Delete" CausesValidation="false"
                    OnClientClick="return confirm('Delete this question?');" />
            </ItemTemplate>
        </asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
