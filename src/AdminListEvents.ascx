<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminListEvents" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" />
<div class="eventPlannerFilter">
    Find by id <asp:TextBox ID="txtQuickFind" runat="server" Columns="6" />
    <asp:LinkButton ID="lnkQuickFind" runat="server" Text="Go" CommandName="quickfind" OnCommand="lnkSave_Command" CausesValidation="false" />
    <asp:Label ID="lblNoEvents" runat="server" Visible="false" Text="There is no event with this id." />
</div>
<div class="eventPlannerFilter">
    Name <asp:TextBox ID="txtEventName" runat="server" />
    <asp:LinkButton ID="lnkSearch" runat="server" Text="Search" CommandName="search" OnCommand="lnkSave_Command" CausesValidation="false" />
    <asp:LinkButton ID="lnkCancel" runat="server" Text="Show all" CommandName="cancel" OnCommand="lnkSave_Command" CausesValidation="false" />
</div>
<div class="eventPlannerFilter">
    Category <asp:DropDownList ID="ddlCategory" runat="server" DataTextField="CategoryPathName" DataValueField="CategoryId" AutoPostBack="true" OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged" />
    Sort by <asp:DropDownList ID="ddlSortOrder" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlSortOrder_SelectedIndexChanged">
        <asp:ListItem>Start date, latest first</asp:ListItem>
        <asp:ListItem>Start date, earliest first</asp:ListItem>
        <asp:ListItem>Name, A to Z</asp:ListItem>
        <asp:ListItem>Name, Z to A</asp:ListItem>
        <asp:ListItem>Rating, highest first</asp:ListItem>
        <asp:ListItem>Rating, lowest first</asp:ListItem>
        <asp:ListItem>SKU, ascending</asp:ListItem>
        <asp:ListItem>SKU, descending</asp:ListItem>
    </asp:DropDownList>
    <asp:CheckBox ID="chkDisplayArchived" runat="server" Text="Show archived events" AutoPostBack="true" OnCheckedChanged="chkDisplayArchived_CheckedChanged" />
    <asp:CheckBox ID="chkRequiresModeration" runat="server" Text="Only events awaiting moderation" AutoPostBack="true" OnCheckedChanged="chkRequiresModeration_CheckedChanged" />
</div>
<asp:DataGrid ID="grdEvents" runat="server" AutoGenerateColumns="false" CssClass="eventPlannerGrid" PageSize="20" OnItemDataBound="grdEvents_ItemDataBound"
    OnItemCommand="grdEvents_ItemCommand" OnPageIndexChanged="grdEvents_PageIndexChanged">
    <Columns>
        <asp:BoundColumn DataField="EventId" HeaderText="Id" />
        <asp:BoundColumn DataField="EventName" HeaderText="Event" />
        <asp:TemplateColumn HeaderText="Starts"><ItemTemplate><asp:Label ID="lblEventStartDateLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Ends"><ItemTemplate><asp:Label ID="lblEventEndDateLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Places left"><ItemTemplate><asp:Label ID="lblNumberOfPlacesAvailableLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Recurring"><ItemTemplate><asp:Label ID="lblIsRecurringEventLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn HeaderText="Awaiting moderation"><ItemTemplate><asp:Label ID="lblRequiresModerationLabel" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn><ItemTemplate><ep:DropdownMenuControl ID="adminDropDownMenu" runat="server" /></ItemTemplate></asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
