<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventListView" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div id="epmNoBootstrap" runat="server">
    <asp:Panel ID="pnlSearch" runat="server" CssClass="eventPlannerFilters" DefaultButton="btnDefaultSearchHidden">
        <asp:Label ID="lblFilterEvents" runat="server" CssClass="eventPlannerFilterTitle" Text="Find events" />
        <div class="eventPlannerFilterRow">
            <asp:Label ID="lblSearch" runat="server" AssociatedControlID="txtSearch" Text="Keywords:" />
            <asp:TextBox ID="txtSearch" runat="server" CssClass="eventPlannerSearchBox" />
        </div>
        <div id="divLocation" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label3" runat="server" AssociatedControlID="ddlLocation" Text="Location:" />
            <asp:DropDownList ID="ddlLocation" runat="server" />
        </div>
        <div id="divCategory" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label1" runat="server" AssociatedControlID="ddlEventCategory" Text="Category:" />
            <asp:Literal ID="litEventMegaMenu" runat="server" />
            <asp:DropDownList ID="ddlEventCategory" runat="server" />
        </div>
        <asp:Repeater ID="rpCustomEntities" runat="server" OnItemDataBound="rpCustomEntities_ItemDataBound">
            <ItemTemplate>
                <div class="eventPlannerFilterRow">
                    <span><%# Eval("EntityName") %>:</span>
                    <asp:DropDownList ID="ddlEntityValue" runat="server" />
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <asp:Repeater ID="rpCustomAttributes" runat="server" OnItemDataBound="rpCustomAttributes_ItemDataBound">
            <ItemTemplate>
                <div class="eventPlannerFilterRow">
                    <asp:Label ID="lblAttributeName" runat="server" Text='<%# Eval("AttributeName") %>' />
                    <asp:DropDownList ID="ddlAttributeValue" runat="server" />
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <div id="pnlMinPrice" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label5" runat="server" AssociatedControlID="ddlMinPrice" Text="Minimum price:" />
            <asp:DropDownList ID="ddlMinPrice" runat="server">
                <asp:ListItem Value="" Text="Any" />
                <asp:ListItem Value="0" /><asp:ListItem Value="5" /><asp:ListItem Value="10" /><asp:ListItem Value="20" /><asp:ListItem Value="50" />
                <asp:ListItem Value="100" /><asp:ListItem Value="250" /><asp:ListItem Value="500" /><asp:ListItem Value="750" /><asp:ListItem Value="1000" />
            </asp:DropDownList>
        </div>
        <div id="pnlMaxPrice" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label7" runat="server" AssociatedControlID="ddlMaxPrice" Text="Maximum price:" />
            <asp:DropDownList ID="ddlMaxPrice" runat="server">
                <asp:ListItem Value="" Text="Any" />
                <asp:ListItem Value="0" /><asp:ListItem Value="5" /><asp:ListItem Value="10" /><asp:ListItem Value="20" /><asp:ListItem Value="50" />
                <asp:ListItem Value="100" /><asp:ListItem Value="250" /><asp:ListItem Value="500" /><asp:ListItem Value="750" /><asp:ListItem Value="1500" />
            </asp:DropDownList>
        </div>
        <div class="eventPlannerFilterRow">
            <asp:Label ID="Label4" runat="server" AssociatedControlID="calStartDate" Text="From:" />
            <ep:DatePickerControl ID="calStartDate" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="calStartDate" Display="Dynamic" Text="Please enter a start date." />
        </div>
        <div class="eventPlannerFilterRow">
            <asp:Label ID="Label6" runat="server" AssociatedControlID="calEndDate" Text="To:" />
            <ep:DatePickerControl ID="calEndDate" runat="server" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="calEndDate" Display="Dynamic" Text="Please enter an end date." />
        </div>
        <div class="eventPlannerFilterRow">
            <asp:Label ID="Label2" runat="server" AssociatedControlID="ddlSortOrder" Text="Sort by:" />
            <asp:DropDownList ID="ddlSortOrder" runat="server" />
        </div>
        <div class="eventPlannerFilterRow">
            <asp:CheckBox ID="chkIncludeEventsInProgress" runat="server" Text="Include events in progress" />
            <span class="eventPlannerHelp" title="<%: LocalisedEventsInProgressHelpCaption %>">?</span>
        </div>
        <asp:Button ID="btnDefaultSearchHidden" runat="server" OnClick="btnDefaultSearchHidden_Click" Text="Search" />
        <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CommandName="search" CssClass="eventPlannerStandardButton" Text="Search" />
        <asp:HyperLink ID="hypResetSearch" runat="server" CssClass="eventPlannerStandardButton" Text="Reset search" />
    </asp:Panel>
    <asp:Panel ID="pnlEntitySetError" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormWarning">Only one value of each filter can be chosen.</asp:Panel>
    <div class="eventPlannerEventsFound">
        <asp:Label ID="lblEventsFound" runat="server" /><%= PagingData %>
    </div>
    <asp:DataGrid ID="grdEvents" runat="server" AutoGenerateColumns="false" ShowHeader="false" GridLines="None" PageSize="10"
        CssClass="eventPlannerListView" OnItemDataBound="grdEvents_ItemDataBound" OnPageIndexChanged="grdEvents_PageIndexChanged">
        <PagerStyle Mode="NumericPages" CssClass="eventPlannerPager" />
        <Columns>
            <asp:TemplateColumn>
                <ItemTemplate><asp:PlaceHolder ID="phContent" runat="server" /></ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
    <asp:Panel ID="pnlNoResults" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormInfo">
        <asp:Label ID="lblNoResults" runat="server" Text="No events match your search." />
    </asp:Panel>
</div>
<script type="text/javascript">
    function SelectMegaMenuItem(categoryId) {
        jQuery('#<%= ddlEventCategory.ClientID %>').val(categoryId);
        <%= Page.ClientScript.GetPostBackEventReference(lnkSearch, "") %>;
    }
</script>
