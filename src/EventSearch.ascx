<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventSearch" %>
<asp:Panel ID="pnlErrorMessage" runat="server" CssClass="dnnFormMessage dnnFormWarning" />
<asp:Panel ID="pnlSearch" runat="server">
    <div class="eventPlannerFilters eventPlannerSearchWidget">
        <div class="eventPlannerFilterRow">
            <asp:TextBox ID="txtSearch" runat="server" CssClass="eventPlannerSearchBox" />
        </div>
        <div id="searchCategoriesRow" runat="server" class="eventPlannerFilterRow">
            <asp:DropDownList ID="ddlEventCategory" runat="server" />
        </div>
        <div id="pnlLocationSearch" runat="server" class="eventPlannerFilterRow">
            <asp:DropDownList ID="ddlLocations" runat="server" />
        </div>
        <asp:LinkButton ID="lnkSearch" runat="server" OnCommand="lnkSearch_Command" CommandName="search" CssClass="eventPlannerStandardButton" Text="Search" />
    </div>
</asp:Panel>
<script type="text/javascript">
    // the box shows a hint till the visitor types in it
    jQuery(function ($) {
        var hint = '<%= HttpUtility.JavaScriptStringEncode(LocalizedSearchText) %>';
        $('#<%= txtSearch.ClientID %>').focus(function () { if (this.value === hint) this.value = ''; })
            .blur(function () { if (this.value === '') this.value = hint; });
    });
</script>
