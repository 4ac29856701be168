<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ListAttractions" %>
<div id="pnlBootstrap" runat="server">
    <asp:Panel ID="pnlSearch" runat="server" CssClass="eventPlannerFilters" DefaultButton="lnkSearch">
        <asp:Label ID="lblFilterEvents" runat="server" CssClass="eventPlannerFilterTitle" Text="Find attractions" />
        <div class="eventPlannerFilterRow">
            <asp:Label ID="lblSearch" runat="server" AssociatedControlID="txtSearch" Text="Keywords:" />
            <asp:TextBox ID="txtSearch" runat="server" CssClass="eventPlannerSearchBox" />
        </div>
        <div id="divCategory" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label1" runat="server" AssociatedControlID="ddlAttractionCategory" Text="Category:" />
            <asp:DropDownList ID="ddlAttractionCategory" runat="server" />
        </div>
        <asp:LinkButton ID="lnkSearch" runat="server" CommandName="search" OnCommand="lnkSearch_Command" CssClass="eventPlannerStandardButton" Text="Search" />
        <asp:HyperLink ID="hypResetSearch" runat="server" CssClass="eventPlannerStandardButton" Text="Reset" />
    </asp:Panel>
    <div class="eventPlannerPagingData"><%= PagingData %></div>
    <asp:DataGrid ID="grdAttractions" runat="server" AutoGenerateColumns="false" ShowHeader="false" GridLines="None" PageSize="10"
        CssClass="attractionList" OnItemDataBound="grdAttractions_ItemDataBound" OnPageIndexChanged="grdAttractions_PageIndexChanged">
        <PagerStyle Mode="NumericPages" CssClass="eventPlannerPager" />
        <Columns>
            <asp:TemplateColumn>
                <ItemTemplate><asp:PlaceHolder ID="phContent" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
    <asp:Panel ID="pnlNoResults" runat="server" Visible="false" CssClass="eventPlannerNoResults">
        <asp:Label ID="lblNoResults" runat="server" Text="No attractions match your search." />
    </asp:Panel>
</div>
