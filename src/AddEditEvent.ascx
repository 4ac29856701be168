<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AddEditEvent" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<div class="eventPlannerAddEditEvent">
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Enter the event's details on each tab, then save." />
<div class="eventPlannerActions">
    <asp:LinkButton ID="lnkSave2" runat="server" Text="Save" OnClick="cmdUpdate_Click" />
    <asp:LinkButton ID="lnkCancel2" runat="server" Text="Cancel" OnClick="cmdCancel_Click" CausesValidation="false" />
    <asp:LinkButton ID="lnkDuplicate2" runat="server" Text="Duplicate" OnCommand="cmdDuplicate_Command" CausesValidation="false" />
    <asp:LinkButton ID="lnkDelete2" runat="server" Text="Delete" OnCommand="cmdDelete_Command" CausesValidation="false" />
</div>
<asp:Panel ID="pnlErrors" runat="server" Visible="false" CssClass="eventPlannerErrors" />
<ul class="tabs">
    <li><a href="#tab1"><asp:Label ID="lblEventDetails" runat="server" Text="Details" /></a></li>
    <li><a href="#tab2"><asp:Label ID="lblAttributes" runat="server" Text="Attributes" /></a></li>
    <li><a href="#tab3"><asp:Label ID="Label30" runat="server" Text="Custom entities" /></a></li>
    <li id="liAttractions" runat="server"><a href="#tab4"><asp:Label ID="Label28" runat="server" Text="Attractions" /></a></li>
    <li><a href="#tab5"><asp:Label ID="Label22" runat="server" Text="Categories" /></a></li>
    <li><a href="#tab6"><asp:Label ID="lblEventLocations" runat="server" Text="Locations" /></a></li>
    <li><a href="#tab7"><asp:Label ID="Label14" runat="server" Text="Dates" /></a></li>
    <li><a href="#tab8"><asp:Label ID="Label15" runat="server" Text="Registration" /></a></li>
    <li><a href="#tab9"><asp:Label ID="Label34" runat="server" Text="Pricing" /></a></li>
    <li><a href="#tab10"><asp:Label ID="Label13" runat="server" Text="Images and tabs" /></a></li>
    <li id="pnlModeration" runat="server" visible="false"><a href="#tab11"><asp:Label ID="Label16" runat="server" Text="Moderation" /></a></li>
</ul>
<div class="tab_container">
<div id="tab1" class="tab_content">
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblEventName" runat="server" ResourceKey="lblEventName" ControlName="txtEventName" /></td><td>
    <asp:TextBox ID="txtEventName" runat="server" MaxLength="200" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtEventName" Display="Dynamic" ErrorMessage="Please enter the event's name" /></td></tr>
<tr><td><dnn:Label ID="lblPageTitle" runat="server" ResourceKey="lblPageTitle" ControlName="txtPageTitle" /></td><td><asp:TextBox ID="txtPageTitle" runat="server" /></td></tr>
<tr><td><dnn:Label ID="labelKeywords" runat="server" ResourceKey="labelKeywords" ControlName="txtKeywords" /></td><td><asp:TextBox ID="txtKeywords" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblMetaDescription" runat="server" ResourceKey="lblMetaDescription" ControlName="txtMetaDescription" /></td><td><asp:TextBox ID="txtMetaDescription" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td><dnn:Label ID="lblEventShortSummary" runat="server" ResourceKey="lblEventShortSummary" ControlName="txtSummary" /></td><td><asp:TextBox ID="txtSummary" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td><dnn:Label ID="lblEventDescription" runat="server" ResourceKey="lblEventDescription" /></td><td><dnn:TextEditor ID="txtEvpD" runat="server" /></td></tr>
<tr id="pnlIsActive" runat="server"><td><dnn:Label ID="lblIsActive" runat="server" ResourceKey="lblIsActive" ControlName="chkIsActive" /></td><td><asp:CheckBox ID="chkIsActive" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblAllowReviews" runat="server" ResourceKey="lblAllowReviews" ControlName="chkAllowReviews" /></td><td><asp:CheckBox ID="chkAllowReviews" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblHideFromCalendarListView" runat="server" ResourceKey="lblHideFromCalendarListView" ControlName="chkHideFromCalendarListView" /></td><td><asp:CheckBox ID="chkHideFromCalendarListView" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblDateShouldAppear" runat="server" ResourceKey="lblDateShouldAppear" ControlName="txtDateShouldAppear" /></td><td>
    <ep:DatePickerControl ID="txtDateShouldAppear" runat="server" /> <ep:TimePickerControl ID="txtTimeShouldAppear" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblEventColor" runat="server" ResourceKey="lblEventColor" ControlName="txtColorPicker" /></td><td><ep:ColorPickerControl ID="txtColorPicker" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblEventFontColor" runat="server" ResourceKey="lblEventFontColor" ControlName="txtEventFontColor" /></td><td><ep:ColorPickerControl ID="txtEventFontColor" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblEventDayBackgroundImage" runat="server" ResourceKey="lblEventDayBackgroundImage" /></td><td><dnn:UrlControl ID="ctlEventBackgroundImage" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblDnnRoleId" runat="server" ResourceKey="lblDnnRoleId" ControlName="ddlRole" /></td><td><asp:DropDownList ID="ddlRole" runat="server" /></td></tr>
<tr id="pnlEventOwner" runat="server" visible="false"><td><dnn:Label ID="lblEventOwner" runat="server" ResourceKey="lblEventOwner" ControlName="ddlEventOwner" /></td><td><asp:DropDownList ID="ddlEventOwner" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblContactPhoneNumber" runat="server" ResourceKey="lblContactPhoneNumber" ControlName="txtContactPhone" /></td><td><asp:TextBox ID="txtContactPhone" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblContactEmailAddress" runat="server" ResourceKey="lblContactEmailAddress" ControlName="txtContactEmailAddress" /></td><td>
    <asp:TextBox ID="txtContactEmailAddress" runat="server" />
    <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="txtContactEmailAddress" Display="Dynamic" ValidationExpression="^[^@\s]+@[^@\s]+$" ErrorMessage="Not a valid email address" /></td></tr>
<tr><td><dnn:Label ID="lblEventSponsor" runat="server" ResourceKey="lblEventSponsor" /></td><td><dnn:TextEditor ID="txtEventSponsor" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblEventSku" runat="server" ResourceKey="lblEventSku" ControlName="txtEventSku" /></td><td><asp:TextBox ID="txtEventSku" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblEventAcronym" runat="server" ResourceKey="lblEventAcronym" ControlName="txtEventAcronym" /></td><td><asp:TextBox ID="txtEventAcronym" runat="server" /></td></tr>
</table>
</div>
<div id="tab2" class="tab_content">
    <asp:HyperLink ID="hypCustomAttributes" runat="server" Text="Manage the custom attributes" />
    <table class="eventPlannerForm">
    <asp:Repeater ID="rpAttributes" runat="server" OnItemDataBound="rpAttributes_ItemDataBound">
        <ItemTemplate><tr><td><%# Eval("AttributeName") %><asp:HiddenField ID="attIdHidden" runat="server" Value='<%# Eval("Id") %>' /></td>
            <td><asp:TextBox ID="txtAttributeValue" runat="server" />
                <asp:RequiredFieldValidator ID="rfAtt" runat="server" ControlToValidate="txtAttributeValue" Display="Dynamic" ErrorMessage="Required" /></td>
            <td>Sort order <asp:TextBox ID="txtSortOrder" runat="server" Columns="3" /></td>
            <td><asp:CheckBox ID="chkDefaultSelected" runat="server" Text="Default selected" /></td></tr></ItemTemplate>
    </asp:Repeater>
    </table>
</div>
<div id="tab3" class="tab_content">
    <asp:HyperLink ID="hypCustomEntities" runat="server" Text="Manage the custom entities" />
    <asp:Repeater ID="rpCustomEntities" runat="server" OnItemDataBound="rpCustomEntities_ItemDataBound">
        <ItemTemplate><div class="eventPlannerEntity"><strong><%# Eval("EntityName") %></strong>
            <asp:CheckBoxList ID="chkEntityValues" runat="server" DataTextField="EntityValue" DataValueField="Id" RepeatLayout="Flow" ClientIDMode="AutoID" />
            <asp:HyperLink ID="hypAddMoreEntityValues" runat="server" Text="Add more values" /></div></ItemTemplate>
    </asp:Repeater>
</div>
<div id="tab4" class="tab_content">
    <asp:Repeater ID="rpAttractions" runat="server" OnItemDataBound="rpAttractions_ItemDataBound">
        <ItemTemplate><div><asp:CheckBox ID="chkAttraction" runat="server" Text='<%# Eval("AttractionName") %>' />
            <asp:HiddenField ID="lblAttractionId" runat="server" Value='<%# Eval("AttractionId") %>' /></div></ItemTemplate>
    </asp:Repeater>
</div>
<div id="tab5" class="tab_content">
    <a href="#" onclick="jQuery('.eventPlannerNewCategory').toggle(); return false;">Create a new category</a>
    <div id="pnlCreateNewCategoryWrapper" runat="server" class="eventPlannerNewCategory" style="display:none">
        <asp:Panel ID="pnlCreateNewCategory" runat="server" />
        <asp:LinkButton ID="LinkButton3" runat="server" Text="Save category" CommandName="lnkSave" OnCommand="lnkSaveCategory_Command" CausesValidation="false" />
        <asp:LinkButton ID="LinkButton4" runat="server" Text="Cancel" CommandName="lnkCancel" OnCommand="lnkSaveCategory_Command" CausesValidation="false" />
    </div>
    <asp:Repeater ID="rpCategories" runat="server" OnItemDataBound="rpCategories_ItemDataBound" OnItemCommand="rpCategories_ItemCommand">
        <ItemTemplate><div><asp:CheckBox ID="chkCategory" runat="server" Text='<%# Eval("CategoryPathName") %>' />
            <asp:HiddenField ID="lblCategoryId" runat="server" Value='<%# Eval("CategoryId") %>' />
            <asp:LinkButton ID="lnkEditCategory" runat="server" Text="edit" CommandName="edit" CommandArgument='<%# Eval("CategoryId") %>' CausesValidation="false" /></div></ItemTemplate>
    </asp:Repeater>
</div>
<div id="tab6" class="tab_content">
    <a href="#" onclick="jQuery('.eventPlannerNewLocation').toggle(); return false;">Create a new location</a>
    <div id="pnlCreateNewLocationWrapper" runat="server" class="eventPlannerNewLocation" style="display:none">
        <asp:Panel ID="pnlCreateNewLocation" runat="server" />
        <asp:LinkButton ID="lnkSaveLocation" runat="server" Text="Save location" CommandName="lnkSave" OnCommand="lnkSaveLocation_Command" CausesValidation="false" />
        <asp:LinkButton ID="LinkButton2" runat="server" Text="Cancel" CommandName="lnkCancel" OnCommand="lnkSaveLocation_Command" CausesValidation="false" />
    </div>
    <asp:Repeater ID="rpLocations" runat="server" OnItemDataBound="rpLocations_ItemDataBound" OnItemCommand="rpLocations_ItemCommand">
        <ItemTemplate><div><asp:CheckBox ID="chkLocation" runat="server" Text='<%# Eval("LocationPathName") %>' />
            <asp:HiddenField ID="lblLocationId" runat="server" Value='<%# Eval("LocationId") %>' />
            <asp:LinkButton ID="lnkEditLocation" runat="server" Text="edit" CommandName="edit" CommandArgument='<%# Eval("LocationId") %>' CausesValidation="false" /></div></ItemTemplate>
    </asp:Repeater>
</div>
<div id="tab7" class="tab_content">
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblAllDayEvent" runat="server" ResourceKey="lblAllDayEvent" ControlName="chkAllDayEvent" /></td><td><asp:CheckBox ID="chkAllDayEvent" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblStartEventDate" runat="server" ResourceKey="lblStartEventDate" ControlName="calStartEvent" /></td><td>
    <ep:DatePickerControl ID="calStartEvent" runat="server" /> <ep:TimePickerControl ID="eventStartTime" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="calStartEvent" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblEventEndDate" runat="server" ResourceKey="lblEventEndDate" ControlName="calEndEvent" /></td><td>
    <ep:DatePickerControl ID="calEndEvent" runat="server" /> <ep:TimePickerControl ID="eventEndTime" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="calEndEvent" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblTimezone" runat="server" ResourceKey="lblTimezone" ControlName="ddlTimeZone" /></td><td><asp:DropDownList ID="ddlTimeZone" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblDuration" runat="server" ResourceKey="lblDuration" ControlName="txtDuration" /></td><td><asp:TextBox ID="txtDuration" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblIsRecurringEvent" runat="server" ResourceKey="lblIsRecurringEvent" ControlName="chkIsRecurringEvent" /></td><td><asp:CheckBox ID="chkIsRecurringEvent" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblRecurringOption" runat="server" ResourceKey="lblRecurringOption" /></td><td>
    <asp:RadioButton ID="rdOccurDaily" runat="server" GroupName="recur" Text="Daily" />
    <asp:RadioButton ID="rdOccurWeekly" runat="server" GroupName="recur" Text="Weekly" />
    <asp:RadioButton ID="rdOccurMonthly" runat="server" GroupName="recur" Text="Monthly" />
    <asp:RadioButton ID="rdOccurYearly" runat="server" GroupName="recur" Text="Yearly" />
    <asp:RadioButton ID="rdManual" runat="server" GroupName="recur" Text="Enter the dates" />
    <div class="recurManual"><asp:Label ID="Label27" runat="server" Text="Dates (with their own location and places):" />
    <table><asp:Repeater ID="rpManuallyEnterRecurDates" runat="server" OnItemDataBound="rpManuallyEnterRecurDates_ItemDataBound">
        <ItemTemplate><tr><td><ep:DatePickerControl ID="calStartEvent" runat="server" /> <ep:TimePickerControl ID="eventStartTime" runat="server" PortalId="0" /></td>
            <td><ep:DatePickerControl ID="calEndEvent" runat="server" /> <ep:TimePickerControl ID="eventEndTime" runat="server" PortalId="0" /></td>
            <td><asp:DropDownList ID="ddlLocation" runat="server" DataTextField="LocationPathName" DataValueField="LocationId" /></td>
            <td>Places <asp:TextBox ID="txtSpacesAvailable" runat="server" Columns="4" /></td></tr></ItemTemplate>
    </asp:Repeater></table></div>
    <div class="recurDaily"><asp:Label ID="lblDailyOptions" runat="server" Text="Daily:" />
        <asp:RadioButton ID="rdDailyEveryDay" runat="server" GroupName="daily" Text="Every" /> <asp:DropDownList ID="ddlDailyDays" runat="server" /> <asp:Label ID="lblDay" runat="server" Text="day(s)" />
        <asp:RadioButton ID="rdDailyEveryWeekDay" runat="server" GroupName="daily" Text="Every weekday" /></div>
    <div class="recurWeekly"><asp:Label ID="Label1" runat="server" Text="Weekly:" /> <asp:Label ID="Label2" runat="server" Text="every" />
        <asp:DropDownList ID="ddlWeeklyWeeks" runat="server" /> <asp:Label ID="Label3" runat="server" Text="week(s) on" />
        <asp:CheckBox ID="chkMonday" runat="server" Text="Monday" /> <asp:CheckBox ID="chkTueday" runat="server" Text="Tuesday" />
        <asp:CheckBox ID="chkWednesday" runat="server" Text="Wednesday" /> <asp:CheckBox ID="chkThursday" runat="server" Text="Thursday" />
        <asp:CheckBox ID="chkFriday" runat="server" Text="Friday" /> <asp:CheckBox ID="chkSaturday" runat="server" Text="Saturday" />
        <asp:CheckBox ID="chkSunday" runat="server" Text="Sunday" /></div>
    <div class="recurMonthly"><asp:Label ID="Label4" runat="server" Text="Monthly:" />
        <asp:RadioButton ID="rdMonthlyDay" runat="server" GroupName="monthly" Text="Day" /> <asp:DropDownList ID="ddlMonthlyDay" runat="server" />
        <asp:Label ID="Label5" runat="server" Text="of every" /> <asp:DropDownList ID="ddlMonthlyMonth" runat="server" /> <asp:Label ID="Label6" runat="server" Text="month(s)" /><br />
        <asp:RadioButton ID="rdMonthlyOptions" runat="server" GroupName="monthly" Text="The" />
        <asp:DropDownList ID="ddlMontlyDateOptions" runat="server">
            <asp:ListItem Value="First">first</asp:ListItem><asp:ListItem Value="Second">second</asp:ListItem><asp:ListItem Value="Third">third</asp:ListItem>
            <asp:ListItem Value="Fourth">fourth</asp:ListItem><asp:ListItem Value="Last">last</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="ddlMonthlyDatePeriods" runat="server">
            <asp:ListItem Value="Day">day</asp:ListItem><asp:ListItem Value="Weekday">weekday</asp:ListItem><asp:ListItem Value="WeekendDay">weekend day</asp:ListItem>
            <asp:ListItem Value="Sunday">Sunday</asp:ListItem><asp:ListItem Value="Monday">Monday</asp:ListItem><asp:ListItem Value="Tuesday">Tuesday</asp:ListItem>
            <asp:ListItem Value="Wednesday">Wednesday</asp:ListItem><asp:ListItem Value="Thursday">Thursday</asp:ListItem><asp:ListItem Value="Friday">Friday</asp:ListItem>
            <asp:ListItem Value="Saturday">Saturday</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="Label8" runat="server" Text="of every" /> <asp:DropDownList ID="ddlMonthlyOtionsMonth" runat="server" /> <asp:Label ID="Label7" runat="server" Text="month(s)" /></div>
    <div class="recurYearly"><asp:Label ID="Label9" runat="server" Text="Yearly:" /> <asp:Label ID="lblLabel10" runat="server" Text="every" />
        <asp:DropDownList ID="ddlYearlyMonth" runat="server">
            <asp:ListItem Value="1">January</asp:ListItem><asp:ListItem Value="2">February</asp:ListItem><asp:ListItem Value="3">March</asp:ListItem>
            <asp:ListItem Value="4">April</asp:ListItem><asp:ListItem Value="5">May</asp:ListItem><asp:ListItem Value="6">June</asp:ListItem>
            <asp:ListItem Value="7">July</asp:ListItem><asp:ListItem Value="8">August</asp:ListItem><asp:ListItem Value="9">September</asp:ListItem>
            <asp:ListItem Value="10">October</asp:ListItem><asp:ListItem Value="11">November</asp:ListItem><asp:ListItem Value="12">December</asp:ListItem>
        </asp:DropDownList> <asp:DropDownList ID="ddlYearlyDays" runat="server" /></div></td></tr>
<tr><td><dnn:Label ID="lblEndAfter" runat="server" ResourceKey="lblEndAfter" ControlName="txtEndAfter" /></td><td>
    <asp:TextBox ID="txtEndAfter" runat="server" Columns="4" Text="10" /> <asp:Label ID="Label10" runat="server" Text="occurrences" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtEndAfter" Display="Dynamic" ErrorMessage="Required" /></td></tr>
<tr><td><dnn:Label ID="lblEventExcludeDate" runat="server" ResourceKey="lblEventExcludeDate" ControlName="calEventExcludeDate" /></td><td>
    <asp:Label ID="lblExcludeHelp" runat="server" Text="Dates of a recurring event on which it doesn't take place." /><br />
    <ep:DatePickerControl ID="calEventExcludeDate" runat="server" CssClass="eventPlannerExcludeDate" /> <asp:HyperLink ID="hypSave" runat="server" Text="Exclude this date" />
    <div class="eventPlannerExcludeDates"></div></td></tr>
</table>
</div>
<div id="tab8" class="tab_content">
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblAllowUsersToSignUpForEvent" runat="server" ResourceKey="lblAllowUsersToSignUpForEvent" ControlName="chkAllowUsersToSignUp" /></td><td><asp:CheckBox ID="chkAllowUsersToSignUp" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblExternalRegUrl" runat="server" ResourceKey="lblExternalRegUrl" ControlName="txtExternalRegistrationUrl" /></td><td><asp:TextBox ID="txtExternalRegistrationUrl" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblSpacesAvailable" runat="server" ResourceKey="lblSpacesAvailable" ControlName="txtSpacesAvailable" /></td><td>
    <asp:TextBox ID="txtSpacesAvailable" runat="server" Columns="5" /> <asp:Label ID="Label18" runat="server" Text="for each date of a recurring event" /></td></tr>
<tr><td><dnn:Label ID="lblAllowWaitList" runat="server" ResourceKey="lblAllowWaitList" ControlName="chkAllowWaitList" /></td><td><asp:CheckBox ID="chkAllowWaitList" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblMinNumberSpaces" runat="server" ResourceKey="lblMinNumberSpaces" ControlName="txtMinNumberOfPlaces" /></td><td><asp:TextBox ID="txtMinNumberOfPlaces" runat="server" Columns="5" /></td></tr>
<tr><td><dnn:Label ID="lblMaxNumberSpaces" runat="server" ResourceKey="lblMaxNumberSpaces" ControlName="txtMaxNumberOfSpacesPerPerson" /></td><td><asp:TextBox ID="txtMaxNumberOfSpacesPerPerson" runat="server" Columns="5" /></td></tr>
<tr id="pnlOnline" runat="server"><td><dnn:Label ID="lblDisableOnlinePayment" runat="server" ResourceKey="lblDisableOnlinePayment" ControlName="chkDisableOnlinePayment" /></td><td><asp:CheckBox ID="chkDisableOnlinePayment" runat="server" /></td></tr>
<tr id="pnlOffline" runat="server"><td><dnn:Label ID="lblDisableOfflinePayment" runat="server" ResourceKey="lblDisableOfflinePayment" ControlName="chkDisableOffline" /></td><td><asp:CheckBox ID="chkDisableOffline" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblAllowRegistrationOnDetailsPage" runat="server" ResourceKey="lblAllowRegistrationOnDetailsPage" ControlName="chkAllowRegistrationOnDetailsPage" /></td><td><asp:CheckBox ID="chkAllowRegistrationOnDetailsPage" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblSignUpQuestionTemplate" runat="server" ResourceKey="lblSignUpQuestionTemplate" ControlName="ddlSignUpQuestionTemplate" /></td><td>
    <asp:DropDownList ID="ddlSignUpQuestionTemplate" runat="server" DataTextField="TemplateName" DataValueField="TemplateId" /></td></tr>
<tr><td><dnn:Label ID="lblRegistrationStartWindow" runat="server" ResourceKey="lblRegistrationStartWindow" ControlName="txtRegStartWindowDays" /></td><td>
    <asp:TextBox ID="txtRegStartWindowDays" runat="server" Columns="4" /> <ep:DatePickerControl ID="calRegStartWindow" runat="server" /> <ep:TimePickerControl ID="txtRegWindowStartTime" runat="server" />
    <asp:DropDownList ID="ddlRegWindowStartUnit" runat="server"><asp:ListItem>Days</asp:ListItem><asp:ListItem>Hours</asp:ListItem><asp:ListItem>Date / Time</asp:ListItem></asp:DropDownList></td></tr>
<tr><td><dnn:Label ID="lblRegistrationEndWindow" runat="server" ResourceKey="lblRegistrationEndWindow" ControlName="txtRegEndWindowDays" /></td><td>
    <asp:TextBox ID="txtRegEndWindowDays" runat="server" Columns="4" /> <ep:DatePickerControl ID="calRegEndWindow" runat="server" /> <ep:TimePickerControl ID="txtRegWindowEndTime" runat="server" />
    <asp:DropDownList ID="ddlRegWindowEndUnit" runat="server"><asp:ListItem>Days</asp:ListItem><asp:ListItem>Hours</asp:ListItem><asp:ListItem>Date / Time</asp:ListItem></asp:DropDownList></td></tr>
<tr><td><dnn:Label ID="lblApplyRole" runat="server" ResourceKey="lblApplyRole" ControlName="ddlApplyRole" /></td><td><asp:DropDownList ID="ddlApplyRole" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblRoleExpiry" runat="server" ResourceKey="lblRoleExpiry" ControlName="txtRoleExpiry" /></td><td><asp:TextBox ID="txtRoleExpiry" runat="server" Columns="4" /></td></tr>
<tr><td><dnn:Label ID="lblAdditionalEmail" runat="server" ResourceKey="lblAdditionalEmail" ControlName="txtAdditionalEmail" /></td><td><asp:TextBox ID="txtAdditionalEmail" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblMessageInBookingConfirmation" runat="server" ResourceKey="lblMessageInBookingConfirmation" /></td><td><dnn:TextEditor ID="txtConfimrationMessage" runat="server" /></td></tr>
<tr><td><dnn:Label ID="lblBannedDomains" runat="server" ResourceKey="lblBannedDomains" ControlName="txtBannedDomainAndEmailAddresses" /></td><td><asp:TextBox ID="txtBannedDomainAndEmailAddresses" runat="server" TextMode="MultiLine" /></td></tr>
</table>
</div>
<div id="tab9" class="tab_content">
<table class="eventPlannerForm">
<tr><td><dnn:Label ID="lblChargeBy" runat="server" ResourceKey="lblChargeBy" /></td><td>
    <asp:RadioButton ID="rdNumberOfAttendees" runat="server" GroupName="charge" /> <asp:Label ID="Label11" runat="server" Text="Per place, by price tier" /><br />
    <asp:RadioButton ID="rdFixedCost" runat="server" GroupName="charge" /> <asp:Label ID="Label12" runat="server" Text="A fixed cost per booking" /><br />
    <asp:RadioButton ID="rdFreeEvent" runat="server" GroupName="charge" /> <asp:Label ID="Label33" runat="server" Text="Free" /></td></tr>
<tr><td><dnn:Label ID="lblFixedCost" runat="server" ResourceKey="lblFixedCost" ControlName="txtFixedRate" /></td><td><asp:TextBox ID="txtFixedRate" runat="server" Columns="8" /></td></tr>
<tr><td><dnn:Label ID="lblDiscountBands" runat="server" ResourceKey="lblDiscountBands" ControlName="chkDiscountBands" /></td><td><asp:CheckBox ID="chkDiscountBands" runat="server" /></td></tr>
<tr><td colspan="2"><table class="eventPlannerPriceTiers">
    <tr><th>Tier</th><th>Cost per place</th><th>Sort order</th><th>Role</th><th>Each further place costs</th><th>from this many places</th><th>Reduce all places</th><th>Ends (days before the start)</th></tr>
    <asp:Repeater ID="rpPricingTiers" runat="server" OnItemDataBound="rpPricingTiers_ItemDataBound">
        <ItemTemplate><tr><td><asp:TextBox ID="txtTierName" runat="server" Text='<%# Eval("TierName") %>' /></td>
            <td><asp:TextBox ID="txtTierCost" runat="server" Columns="7" /></td>
            <td><asp:TextBox ID="txtSortOrder" runat="server" Columns="3" /></td>
            <td><asp:DropDownList ID="ddlDnnRole" runat="server" /></td>
            <td><asp:TextBox ID="txtAdditionalCost" runat="server" Columns="7" /></td>
            <td><asp:TextBox ID="txtAdditionalCostQty" runat="server" Columns="3" /></td>
            <td><asp:CheckBox ID="chkReduceAll" runat="server" /></td>
            <td><asp:TextBox ID="txtExpires" runat="server" Columns="3" /></td></tr></ItemTemplate>
    </asp:Repeater></table></td></tr>
<tr><td><dnn:Label ID="lblEarlyBirdDiscounts" runat="server" ResourceKey="lblEarlyBirdDiscounts" ControlName="chkEarlyBird" /></td><td><asp:CheckBox ID="chkEarlyBird" runat="server" />
    <table class="eventPlannerEarlyBird"><tr><th>From (days before the start)</th><th>To (days before the start)</th><th>Discount</th></tr>
    <asp:Repeater ID="rpEarlyBirdPricing" runat="server" OnItemDataBound="rpEarlyBirdPricing_ItemDataBound">
        <ItemTemplate><tr><td><asp:TextBox ID="txtStartWindow" runat="server" Columns="4" /></td><td><asp:TextBox ID="txtEndWindow" runat="server" Columns="4" /></td>
            <td><asp:TextBox ID="txtDiscount" runat="server" Columns="7" /></td></tr></ItemTemplate>
    </asp:Repeater></table></td></tr>
<tr id="pnlTaxFree" runat="server"><td><dnn:Label ID="lblIsTaxFree" runat="server" ResourceKey="lblIsTaxFree" ControlName="chkTaxFree" /></td><td><asp:CheckBox ID="chkTaxFree" runat="server" /></td></tr>
<tr id="pnlVatOptions" runat="server"><td><dnn:Label ID="lblVatRate" runat="server" ResourceKey="lblVatRate" ControlName="ddlVatRate" /></td><td><asp:DropDownList ID="ddlVatRate" runat="server" /></td></tr>
</table>
</div>
<div id="tab10" class="tab_content">
    <asp:Panel ID="pnlAddImage" runat="server" />
    <asp:Panel ID="pnlTabs" runat="server">
        <table class="eventPlannerForm">
        <tr><td><dnn:Label ID="lblTabName" runat="server" ResourceKey="lblTabName" ControlName="txtTabName" /></td><td><asp:TextBox ID="txtTabName" runat="server" />
            <asp:RequiredFieldValidator ID="rf" runat="server" ControlToValidate="txtTabName" ValidationGroup="tabs" Display="Dynamic" ErrorMessage="Required" /></td></tr>
        <tr><td><dnn:Label ID="lblTabContent" runat="server" ResourceKey="lblTabContent" /></td><td><dnn:TextEditor ID="txtTabDescription" runat="server" /></td></tr>
        </table>
        <asp:LinkButton ID="lnkSave" runat="server" Text="Save tab" CommandName="save" OnCommand="lnkSave_Command" ValidationGroup="tabs" />
        <asp:LinkButton ID="LinkButton5" runat="server" Text="Cancel" CommandName="cancel" OnCommand="lnkSave_Command" CausesValidation="false" />
        <asp:Label ID="Label17" runat="server" Text="The event's tabs:" />
        <asp:DataGrid ID="gvTabs" runat="server" AutoGenerateColumns="false" OnItemCommand="gvTabs_ItemCommand" CssClass="eventPlannerGrid">
            <Columns>
                <asp:BoundColumn DataField="TabName" HeaderText="Tab" />
                <asp:TemplateColumn><ItemTemplate>
                    <asp:LinkButton ID="lnkEditTab" runat="server" Text="edit" CommandName="edit" CommandArgument='<%# Eval("TabId") %>' CausesValidation="false" />
                    <asp:LinkButton ID="lnkDeleteTab" runat="server" Text="delete" CommandName="delete" CommandArgument='<%# Eval("TabId") %>' CausesValidation="false" />
                    <asp:LinkButton ID="lnkUpTab" runat="server" Text="up" CommandName="up" CommandArgument='<%# Eval("TabId") %>' CausesValidation="false" />
                    <asp:LinkButton ID="lnkDownTab" runat="server" Text="down" CommandName="down" CommandArgument='<%# Eval("TabId") %>' CausesValidation="false" />
                </ItemTemplate></asp:TemplateColumn>
            </Columns>
        </asp:DataGrid>
    </asp:Panel>
</div>
<div id="tab11" class="tab_content">
<asp:Panel ID="pnlModerationTab" runat="server" Visible="false">
    <asp:Label ID="lblModerationHelp" runat="server" Text="This event was added by a user and waits for moderation. Accept it to make it live, or reject it; the user is told by email." />
    <table class="eventPlannerForm"><tr><td><dnn:Label ID="lblMessageToUser" runat="server" ResourceKey="lblMessageToUser" ControlName="txtModerationMessageToUser" /></td><td>
        <asp:TextBox ID="txtModerationMessageToUser" runat="server" TextMode="MultiLine" /></td></tr></table>
    <asp:LinkButton ID="lnkAcceptChanges" runat="server" Text="Accept" OnCommand="lnkAcceptChanges_Command" />
    <asp:LinkButton ID="LinkButton1" runat="server" Text="Reject" OnCommand="lnkRejectChanges_Command" />
    <asp:Label ID="lblNoEmail" runat="server" Visible="false" Text="The event's creator has no email address: nobody was told." />
</asp:Panel>
</div>
</div>
<div class="eventPlannerActions">
    <asp:LinkButton ID="cmdUpdate" runat="server" Text="Save" OnClick="cmdUpdate_Click" />
    <asp:LinkButton ID="cmdCancel" runat="server" Text="Cancel" OnClick="cmdCancel_Click" CausesValidation="false" />
    <asp:LinkButton ID="cmdDuplicate" runat="server" Text="Duplicate" OnCommand="cmdDuplicate_Command" CausesValidation="false" />
    <asp:LinkButton ID="lnkDelete" runat="server" Text="Delete" OnCommand="cmdDelete_Command" CausesValidation="false" />
    <asp:LinkButton ID="lnkPreview" runat="server" Text="Preview" OnCommand="cmdPreview_Command" />
</div>
</div>
<script type="text/javascript">
    // Excluded dates of a recurring event and the location hierarchy, through the module's handler.
    var eventPlannerAdmin = { handler: '<%= HttpHandlerPath %>', portalId: <%= PortalId %>, moduleId: <%= ModuleId %>, tabModuleId: <%= TabModuleId %>,
        language: '<%= System.Threading.Thread.CurrentThread.CurrentCulture.Name %>', eventId: <%= EventId ?? -1 %> };

    function eventPlannerAdminRequest(action, values) {
        return jQuery.extend({ action: action, portalId: eventPlannerAdmin.portalId, moduleId: eventPlannerAdmin.moduleId,
            tabModuleId: eventPlannerAdmin.tabModuleId, language: eventPlannerAdmin.language }, values);
    }

    function LoadExcludedDates(eventId) {
        jQuery.get(eventPlannerAdmin.handler, eventPlannerAdminRequest('admin_get_event_exclude_dates', { eventId: eventId }), function (html) {
            jQuery('.eventPlannerExcludeDates').html(html);
        });
    }

    function SaveExcludedDate(eventId) {
        var date = jQuery('.eventPlannerExcludeDate').val();
        if (!date) return;
        jQuery.post(eventPlannerAdmin.handler, eventPlannerAdminRequest('admin_save_recurring_exclude_date', { eventId: eventId, ExcludeDate: date }), function () {
            jQuery('.eventPlannerExcludeDate').val('');
            LoadExcludedDates(eventId);
        });
    }

    function DeleteExcludeDate(excludeId, eventId) {
        jQuery.post(eventPlannerAdmin.handler, eventPlannerAdminRequest('admin_delete_recurring_exclude_date', { eventId: eventId, excludeId: excludeId }), function () {
            LoadExcludedDates(eventId);
        });
    }

    jQuery(function ($) {
        if (eventPlannerAdmin.eventId > 0) LoadExcludedDates(eventPlannerAdmin.eventId);
        // ticking a location ticks the locations above it
        $('.chkLocation input').change(function () {
            var id = /location(\d+)/.exec($(this).parent().attr('class'));
            if (!this.checked || !id) return;
            $.getJSON(eventPlannerAdmin.handler, eventPlannerAdminRequest('admin_get_all_locations_in_hierarchy', { currentLocation: id[1] }), function (answer) {
                $.each(answer.EventLocation, function (i, location) { $('.location' + location.Id + ' input').prop('checked', true); });
            });
        });
    });
</script>
