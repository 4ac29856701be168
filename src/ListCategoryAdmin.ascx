<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ListCategoryAdmin" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="The module's categories, archived ones included." />
<div class="eventPlannerFilter">Show <asp:DropDownList ID="ddlEventCategory" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlEventCategory_SelectedIndexChanged" CssClass="chosen-select" /></div>
<asp:DataGrid ID="grdCategories" runat="server" AutoGenerateColumns="false" CssClass="eventPlannerGrid" PageSize="25" OnItemCommand="grdCategories_ItemCommand"
    OnPageIndexChanged="grdCategories_PageIndexChanged" OnItemDataBound="grdCategories_ItemDataBound">
    <Columns>
        <asp:BoundColumn DataField="CategoryPathName" HeaderText="Category" />
        <asp:TemplateColumn HeaderText="Role"><ItemTemplate><asp:Label ID="lblDnnRole" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Archived"><ItemTemplate><%# (bool)Eval("IsActive") ? "" : "Archived" %></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn><ItemTemplate>
            <asp:LinkButton ID="lnkEdit" runat="server" Text="Edit" CommandName="edit" CommandArgument='<%# Eval("CategoryId") %>' CausesValidation="false" />
            <asp:LinkButton ID="lnkDelete" runat="server" Text="Delete" CommandName="delete" CommandArgument='<%# Eval("CategoryId") %>' CausesValidation="false"
                OnClientClick="return confirm('Delete this category?');" />
        </ItemTemplate></asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
