<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.ImportEventsAdmin" %>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Export the module's events as a CSV file, or add and update events from one: a row whose EventSku matches an event updates it, any other adds a new event." />
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblExport" runat="server" ResourceKey="lblExport" ControlName="LinkButton1" /></td><td>
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Export events" CommandName="export" OnCommand="lnkUpload_Command" CssClass="eventPlannerStandardButton" /></td></tr>
<tr><td><dnn:Label ID="lblFile" runat="server" ResourceKey="lblFile" ControlName="fileUpload" /></td><td>
    <asp:FileUpload ID="fileUpload" runat="server" />
    <asp:LinkButton ID="lnkUpload" runat="server" Text="Import" CommandName="import" OnCommand="lnkUpload_Command" CssClass="eventPlannerStandardButton" />
    <asp:HyperLink ID="hypShowHelp" runat="server" NavigateUrl="#" Text="CSV columns" onclick="jQuery('.eventPlannerCsvHelp').toggle(); return false;" /></td></tr>
</table>
<asp:Label ID="lblCsvHelp" runat="server" CssClass="eventPlannerCsvHelp" style="display:none" Text="The first line names the columns, in any order. Required: EventName, AllDayEvent, EventStartDate, EventEndDate. Optional: EventSku, EventSummary, EventDescription, IsActive, EventColor, SpacesAvailable, MaxNumberSpacesPerPerson, DnnRole, ApplyRole, RoleExpiry, PageTitle, SeoKeywords, SeoDescription, ContactPhoneNumber, ContactEmailAddress, Duration, AllowWaitList, BookingConfirmationMessage, MinimumNumberOfSpacesPerBooking, AllowReviews, FixedCost, Attraction, QtyDiscountBands; Category and Location as paths (Music&gt;Jazz) joined by ';'; PriceTier as name|cost|sort order[|quantity|additional cost] joined by ';'. Yes/No columns take true, yes or 1." />
<asp:Panel ID="pnlResult" runat="server" Visible="false" />
