<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EditEventPlannerModule" %>
<div class="eventPlannerAdmin">
    <ul class="eventPlannerAdminMenu dmenu">
        <li id="pnlEventOptions" runat="server">Events
            <ul>
                <li><asp:HyperLink ID="lnkAddNewEvent" runat="server" Text="Add new event" /></li>
                <li><asp:HyperLink ID="lnkViewAllEvents" runat="server" Text="View all events" /></li>
                <li id="liGlobalSignUpQuestions" runat="server"><asp:HyperLink ID="lnkGlobalEventSignUpQuestions" runat="server" Text="Global sign-up questions" /></li>
                <li id="liSignUpQuestionsTemplate" runat="server"><asp:HyperLink ID="hypSignUpQuestionTemplates" runat="server" Text="Sign-up question templates" /></li>
                <li id="liCustomAttributes" runat="server"><asp:HyperLink ID="hypEventCustomAttributes" runat="server" Text="Custom attributes" /></li>
                <li id="liCustomEntities" runat="server"><asp:HyperLink ID="hypEventEntities" runat="server" Text="Custom entities" /></li>
                <li id="liCsvImport" runat="server"><asp:HyperLink ID="lnkImportEvents" runat="server" Text="Import events (CSV)" /></li>
            </ul>
        </li>
        <li id="pnlCategory" runat="server">Categories
            <ul>
                <li><asp:HyperLink ID="lnkAddNewCategory" runat="server" Text="Add new category" /></li>
                <li><asp:HyperLink ID="lnkListCategory" runat="server" Text="List categories" /></li>
            </ul>
        </li>
        <li id="pnlLocation" runat="server">Locations
            <ul>
                <li><asp:HyperLink ID="lnkAddNewLocation" runat="server" Text="Add new location" /></li>
                <li><asp:HyperLink ID="lnkListLocations" runat="server" Text="List locations" /></li>
            </ul>
        </li>
        <li id="pnlAttractions" runat="server">Attractions
            <ul>
                <li><asp:HyperLink ID="lnkAddAttraction" runat="server" Text="Add new attraction" /></li>
                <li><asp:HyperLink ID="lnkListAttractions" runat="server" Text="List attractions" /></li>
            </ul>
        </li>
        <li id="pnlBookings" runat="server">Bookings
            <ul>
                <li><asp:HyperLink ID="hypViewAllBookings" runat="server" Text="View all bookings" /></li>
                <li><asp:HyperLink ID="hypViewWaitList" runat="server" Text="Wait list" /></li>
                <li><asp:HyperLink ID="hypAdminViewBookings" runat="server" Text="Attendance" /></li>
                <li><asp:HyperLink ID="hypExportAttendees" runat="server" Text="Export attendees" /></li>
                <li><asp:HyperLink ID="hypQuickAdd" runat="server" Text="Quick add booking" /></li>
                <li><asp:HyperLink ID="hypBulkUserRegistration" runat="server" Text="Bulk registration" /></li>
                <li><asp:HyperLink ID="hypBookingStates" runat="server" Text="Booking statistics" /></li>
                <li><asp:HyperLink ID="hypCouponAdmin" runat="server" Text="Coupons" /></li>
                <li><asp:HyperLink ID="hypUserCertificates" runat="server" Text="User certificates" /></li>
                <li><asp:HyperLink ID="lnkListReviews" runat="server" Text="Reviews" /></li>
            </ul>
        </li>
        <li id="pnlAdminOption" runat="server">Admin
            <ul>
                <li><asp:HyperLink ID="hypLicense" runat="server" Text="Licence" /></li>
                <li><asp:HyperLink ID="hypPayment" runat="server" Text="Payment" /></li>
                <li><asp:HyperLink ID="hypTaxAdmin" runat="server" Text="Tax / VAT" /></li>
                <li><asp:HyperLink ID="hypTemplateAdmin" runat="server" Text="Templates" /></li>
                <li><asp:HyperLink ID="hypBackupRestore" runat="server" Text="Backup / restore" /></li>
                <li><asp:HyperLink ID="hypPurchase" runat="server" Text="Purchase a licence" Visible="false" /></li>
                <li><asp:HyperLink ID="hypUserGuide" runat="server" Text="User guide" Visible="false" /></li>
            </ul>
        </li>
        <li><asp:HyperLink ID="hypReturn" runat="server" Text="Return to the events" /></li>
    </ul>
    <asp:Panel ID="pnlCurrentLocation" runat="server" Visible="false" CssClass="eventPlannerBreadCrumb">
        <asp:HyperLink ID="hypBreadCrumbBase" runat="server" Text="Admin" /> &gt; <asp:Label ID="lblCurrentLocation" runat="server" />
    </asp:Panel>
    <asp:PlaceHolder ID="plcEventControls" runat="server" />
</div>
