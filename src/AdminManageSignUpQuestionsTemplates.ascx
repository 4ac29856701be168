<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminManageSignUpQuestionsTemplates" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="A question template holds registration questions that events take on when the template is chosen on the event's form." />
<div class="eventPlannerActions"><asp:HyperLink ID="hypAddNewTemplate" runat="server" Text="Add a template" /></div>
<asp:DataGrid ID="gvTemplates" runat="server" AutoGenerateColumns="false" CssClass="dnnGrid" GridLines="None" OnItemCommand="gvTemplates_ItemCommand">
    <HeaderStyle CssClass="dnnGridHeader" />
    <Columns>
        <asp:BoundColumn DataField="TemplateName" HeaderText="Template" />
        <asp:TemplateColumn>
            <ItemTemplate>
                <asp:LinkButton ID="lnkEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("TemplateId") %>' Text="Edit" />
                <asp:LinkButton ID="lnkDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("TemplateId") %>' Text="Delete"
                    OnClientClick="return confirm('Delete this template and its questions?');" />
            </ItemTemplate>
        </asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
