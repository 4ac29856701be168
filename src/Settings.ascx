<%@ Control Language="C#" AutoEventWireup="false" Inherits="EventPlannerModule.Settings" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<dnn:SectionHead ID="dhsAdminSettings" runat="server" ResourceKey="dhsAdminSettings" />
<table id="tblAdminSettings" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblAdminEmail" runat="server" ResourceKey="lblAdminEmail" ControlName="txtAdminEmail" /></td><td>
<asp:TextBox ID="txtAdminEmail" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtAdminEmail" Display="Dynamic" ErrorMessage="Required" />
<asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtAdminEmail" Display="Dynamic" ValidationExpression="^[^@\s]+@[^@\s]+$" ErrorMessage="Not a valid email address" />
</td></tr>
<tr><td><dnn:Label ID="lblAdditionalEmailAddresses" runat="server" ResourceKey="lblAdditionalEmailAddresses" ControlName="txtAdditionalEmailAddresses" /></td><td>
<asp:TextBox ID="txtAdditionalEmailAddresses" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblStoreRegion" runat="server" ResourceKey="lblStoreRegion" ControlName="ddlStoreRegion" /></td><td>
<asp:DropDownList ID="ddlStoreRegion" runat="server" />
<asp:TextBox ID="txtStoreRegion" runat="server" />
<asp:RequiredFieldValidator ID="rfStoreRegion" runat="server" ControlToValidate="txtStoreRegion" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblStoreCountry" runat="server" ResourceKey="lblStoreCountry" ControlName="ddlStoreCountry" /></td><td>
<asp:DropDownList ID="ddlStoreCountry" runat="server" DataTextField="Text" DataValueField="Value" AutoPostBack="true" OnSelectedIndexChanged="ddlStoreCountry_SelectedIndexChanged" />
</td></tr>
<tr><td><dnn:Label ID="lblManageEventPlannerAdmin" runat="server" ResourceKey="lblManageEventPlannerAdmin" ControlName="ddlManageAdminRole" /></td><td>
<asp:DropDownList ID="ddlManageAdminRole" runat="server" />
<asp:Label ID="Label3" runat="server" Text="Members of this role manage the admin settings." />
</td></tr>
<tr><td><dnn:Label ID="lblManageEventsRole" runat="server" ResourceKey="lblManageEventsRole" ControlName="ddlManageEventsRole" /></td><td>
<asp:DropDownList ID="ddlManageEventsRole" runat="server" />
<asp:Label ID="Label4" runat="server" Text="Members of this role manage all events." />
</td></tr>
<tr><td><dnn:Label ID="lblAddEventsOnly" runat="server" ResourceKey="lblAddEventsOnly" ControlName="ddlAddEventsOnly" /></td><td>
<asp:DropDownList ID="ddlAddEventsOnly" runat="server" />
<asp:Label ID="Label5" runat="server" Text="Members of this role add events only; moderate their events:" />
<asp:CheckBox ID="chkModerateTheirEvents" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblManageBookingsRole" runat="server" ResourceKey="lblManageBookingsRole" ControlName="ddlBookingRole" /></td><td>
<asp:DropDownList ID="ddlBookingRole" runat="server" />
<asp:Label ID="Label6" runat="server" Text="Members of this role manage bookings." />
</td></tr>
<tr><td><dnn:Label ID="lblEnableResponsiveLayout" runat="server" ResourceKey="lblEnableResponsiveLayout" ControlName="chkEnableResponsiveLayout" /></td><td>
<asp:CheckBox ID="chkEnableResponsiveLayout" runat="server" />
</td></tr>
</table>
<asp:Label ID="lblInvalidLicense" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormValidationSummary" Text="The licence does not allow another instance of the module; install a licence on the licence page." />
<asp:Label ID="lblRoleError" runat="server" Visible="false" EnableViewState="false" CssClass="dnnFormMessage dnnFormValidationSummary" />
<dnn:SectionHead ID="dshEventRegSettings" runat="server" ResourceKey="dshEventRegSettings" />
<table id="tblCheckoutSettings" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblForceSsl" runat="server" ResourceKey="lblForceSsl" ControlName="chkForceSslAtCheckout" /></td><td>
<asp:CheckBox ID="chkForceSslAtCheckout" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEnsureRegistrationEmailsAreUnique" runat="server" ResourceKey="lblEnsureRegistrationEmailsAreUnique" ControlName="chkEnsureRegistrationEmailsUnique" /></td><td>
<asp:CheckBox ID="chkEnsureRegistrationEmailsUnique" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblCompletFormForAllGuests" runat="server" ResourceKey="lblCompletFormForAllGuests" ControlName="chkCompleteFormForAllGuests" /></td><td>
<asp:CheckBox ID="chkCompleteFormForAllGuests" runat="server" />
<asp:CheckBox ID="chkDoNotIncludeFormCompleterAsAttendee" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDoNotSendConfirmationEmailsToAllAttendees" runat="server" ResourceKey="lblDoNotSendConfirmationEmailsToAllAttendees" ControlName="chkOnlySendConfirmationEmailToBooker" /></td><td>
<asp:CheckBox ID="chkOnlySendConfirmationEmailToBooker" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblOnlySendPaymentStatusChangedEmailToBookingUser" runat="server" ResourceKey="lblOnlySendPaymentStatusChangedEmailToBookingUser" ControlName="chkOnlySendPaymentStatusChangedEmailToBookingUser" /></td><td>
<asp:CheckBox ID="chkOnlySendPaymentStatusChangedEmailToBookingUser" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultCounty" runat="server" ResourceKey="lblDefaultCounty" ControlName="ddlDefaultRegion" /></td><td>
<asp:DropDownList ID="ddlDefaultRegion" runat="server" />
<asp:TextBox ID="txtDefaultRegion" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultCountry" runat="server" ResourceKey="lblDefaultCountry" ControlName="ddlDefaultCountry" /></td><td>
<asp:DropDownList ID="ddlDefaultCountry" runat="server" DataTextField="Text" DataValueField="Value" AutoPostBack="true" OnSelectedIndexChanged="ddlDefaultCountry_SelectedIndexChanged" />
</td></tr>
<tr><td><dnn:Label ID="lblAllowAnonUsersToSignUpForEvent" runat="server" ResourceKey="lblAllowAnonUsersToSignUpForEvent" ControlName="chkAllowAnonUsersToSignUpForEvent" /></td><td>
<asp:CheckBox ID="chkAllowAnonUsersToSignUpForEvent" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAutoCreateAnonUserAccount" runat="server" ResourceKey="lblAutoCreateAnonUserAccount" ControlName="chkAutoCreateAnonUserAccount" /></td><td>
<asp:CheckBox ID="chkAutoCreateAnonUserAccount" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestTitle" runat="server" ResourceKey="lblRequestTitle" ControlName="chkRequestTitle" /></td><td>
<asp:CheckBox ID="chkRequestTitle" runat="server" />
<asp:CheckBox ID="chkAdditionalRequestTitle" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestEmail" runat="server" ResourceKey="lblRequestEmail" ControlName="CheckBox1" /></td><td>
<asp:CheckBox ID="CheckBox1" runat="server" Checked="true" Enabled="false" />
<asp:CheckBox ID="chkAdditionalRequestEmail" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestAddress1" runat="server" ResourceKey="lblRequestAddress1" ControlName="chkRequestAddress1" /></td><td>
<asp:CheckBox ID="chkRequestAddress1" runat="server" />
<asp:CheckBox ID="chkAdditionalAddress1" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestAddress2" runat="server" ResourceKey="lblRequestAddress2" ControlName="chkRequestAddress2" /></td><td>
<asp:CheckBox ID="chkRequestAddress2" runat="server" />
<asp:CheckBox ID="chkAdditionalAddress2" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestCity" runat="server" ResourceKey="lblRequestCity" ControlName="chkRequestCity" /></td><td>
<asp:CheckBox ID="chkRequestCity" runat="server" />
<asp:CheckBox ID="chkAdditionalCity" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestRegion" runat="server" ResourceKey="lblRequestRegion" ControlName="chkRequestRegion" /></td><td>
<asp:CheckBox ID="chkRequestRegion" runat="server" />
<asp:CheckBox ID="chkAdditionalRegion" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestCountry" runat="server" ResourceKey="lblRequestCountry" ControlName="chkRequestCountry" /></td><td>
<asp:CheckBox ID="chkRequestCountry" runat="server" />
<asp:CheckBox ID="chkAdditionalCountry" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestZipCode" runat="server" ResourceKey="lblRequestZipCode" ControlName="chkRequestZipCode" /></td><td>
<asp:CheckBox ID="chkRequestZipCode" runat="server" />
<asp:CheckBox ID="chkAdditionalZip" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestPhone" runat="server" ResourceKey="lblRequestPhone" ControlName="chkRequestPhone" /></td><td>
<asp:CheckBox ID="chkRequestPhone" runat="server" />
<asp:CheckBox ID="chkAdditionalPhone" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestCompanyName" runat="server" ResourceKey="lblRequestCompanyName" ControlName="chkRequestCompanyName" /></td><td>
<asp:CheckBox ID="chkRequestCompanyName" runat="server" />
<asp:CheckBox ID="chkAdditionalCompanyName" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestMobilePhone" runat="server" ResourceKey="lblRequestMobilePhone" ControlName="chkRequestMobile" /></td><td>
<asp:CheckBox ID="chkRequestMobile" runat="server" />
<asp:CheckBox ID="chkAdditionalMobile" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestFaxNumber" runat="server" ResourceKey="lblRequestFaxNumber" ControlName="chkRequestFaxNumber" /></td><td>
<asp:CheckBox ID="chkRequestFaxNumber" runat="server" />
<asp:CheckBox ID="chkAdditionalFax" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRequestAdditionalInformation" runat="server" ResourceKey="lblRequestAdditionalInformation" ControlName="chkRequestAdditionalInformation" /></td><td>
<asp:CheckBox ID="chkRequestAdditionalInformation" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAgreeToTermsAndConditions" runat="server" ResourceKey="lblAgreeToTermsAndConditions" ControlName="chkAgreeToTermsAndConditions" /></td><td>
<asp:CheckBox ID="chkAgreeToTermsAndConditions" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDeductOfflinePaymentSeatsInstantly" runat="server" ResourceKey="lblDeductOfflinePaymentSeatsInstantly" ControlName="chkDeductOffline" /></td><td>
<asp:CheckBox ID="chkDeductOffline" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblIncludeicalInBookingEmail" runat="server" ResourceKey="lblIncludeicalInBookingEmail" ControlName="chkIncludeICalFileInBookingEmail" /></td><td>
<asp:CheckBox ID="chkIncludeICalFileInBookingEmail" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblUseDropDownListForQty" runat="server" ResourceKey="lblUseDropDownListForQty" ControlName="chkUseDropDownListForQty" /></td><td>
<asp:CheckBox ID="chkUseDropDownListForQty" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAutoRemindOverduePayments" runat="server" ResourceKey="lblAutoRemindOverduePayments" ControlName="chkAutoRemindOverduePayments" /></td><td>
<asp:CheckBox ID="chkAutoRemindOverduePayments" runat="server" />
<asp:TextBox ID="txtOverDuePaymentsLength" runat="server" />
</td></tr>
</table>
<dnn:SectionHead ID="dshGeneralSettings" runat="server" ResourceKey="dshGeneralSettings" />
<table id="tblGeneralSettings" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblGoogleMapsApiKey" runat="server" ResourceKey="lblGoogleMapsApiKey" ControlName="txtGoogleMapsApiKey" /></td><td>
<asp:TextBox ID="txtGoogleMapsApiKey" runat="server" />
<asp:Label ID="Label7" runat="server" Text="Needed for the maps." />
</td></tr>
<tr><td><dnn:Label ID="lblAutoUpdateSearchFilters" runat="server" ResourceKey="lblAutoUpdateSearchFilters" ControlName="chkAutoUpdateSearchFilters" /></td><td>
<asp:CheckBox ID="chkAutoUpdateSearchFilters" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAllowUserWishlist" runat="server" ResourceKey="lblAllowUserWishlist" ControlName="chkAllowUserWishlist" /></td><td>
<asp:CheckBox ID="chkAllowUserWishlist" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblHidePriceFilters" runat="server" ResourceKey="lblHidePriceFilters" ControlName="chkHidePriceFilters" /></td><td>
<asp:CheckBox ID="chkHidePriceFilters" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDisplayIconsSignUpPage" runat="server" ResourceKey="lblDisplayIconsSignUpPage" ControlName="chkDisplayIconsSignUpPage" /></td><td>
<asp:CheckBox ID="chkDisplayIconsSignUpPage" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblPageDefaultView" runat="server" ResourceKey="lblPageDefaultView" ControlName="ddlDefaultPageView" /></td><td>
<asp:DropDownList ID="ddlDefaultPageView" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultView" runat="server" ResourceKey="lblDefaultView" ControlName="ddlDefaultView" /></td><td>
<asp:DropDownList ID="ddlDefaultView" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultEndDate" runat="server" ResourceKey="lblDefaultEndDate" ControlName="txtDefaultEndDate" /></td><td>
<asp:TextBox ID="txtDefaultEndDate" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtDefaultEndDate" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr id="rowAttractionRandonSort" runat="server"><td><dnn:Label ID="lblAttractionRandom" runat="server" ResourceKey="lblAttractionRandom" ControlName="chkAttractionRandom" /></td><td>
<asp:CheckBox ID="chkAttractionRandom" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRemoveEventWhenFullyBooked" runat="server" ResourceKey="lblRemoveEventWhenFullyBooked" ControlName="chkHideEventWhenFullyBooked" /></td><td>
<asp:CheckBox ID="chkHideEventWhenFullyBooked" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDisplayDefaultImage" runat="server" ResourceKey="lblDisplayDefaultImage" ControlName="chkDisplayDefaultImage" /></td><td>
<asp:CheckBox ID="chkDisplayDefaultImage" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventImageThumbnailWidth" runat="server" ResourceKey="lblEventImageThumbnailWidth" ControlName="txtThumbnailWidth" /></td><td>
<asp:TextBox ID="txtThumbnailWidth" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtThumbnailWidth" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblEventImageMediumWidth" runat="server" ResourceKey="lblEventImageMediumWidth" ControlName="txtMediumWidth" /></td><td>
<asp:TextBox ID="txtMediumWidth" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtMediumWidth" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblEventImageLargeWidth" runat="server" ResourceKey="lblEventImageLargeWidth" ControlName="txtLargeWidth" /></td><td>
<asp:TextBox ID="txtLargeWidth" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtLargeWidth" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblDisplayEventModalPopup" runat="server" ResourceKey="lblDisplayEventModalPopup" ControlName="chkDisplayDisableEventModal" /></td><td>
<asp:CheckBox ID="chkDisplayDisableEventModal" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultEventColor" runat="server" ResourceKey="lblDefaultEventColor" ControlName="txtDefaultEventColor" /></td><td>
<ep:ColorPickerControl ID="txtDefaultEventColor" runat="server" />
<asp:Label ID="lblColorHelp" runat="server" Text="e.g. #6490e6" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtDefaultEventColor" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultEventFontColor" runat="server" ResourceKey="lblDefaultEventFontColor" ControlName="txtDefaultEventFontColor" /></td><td>
<ep:ColorPickerControl ID="txtDefaultEventFontColor" runat="server" />
<asp:Label ID="Label1" runat="server" Text="e.g. #ffffff" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtDefaultEventFontColor" Display="Dynamic" ErrorMessage="Required" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultAllowRegistration" runat="server" ResourceKey="lblDefaultAllowRegistration" ControlName="chkDefaultAllowRegistration" /></td><td>
<asp:CheckBox ID="chkDefaultAllowRegistration" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDefaultAllowReviews" runat="server" ResourceKey="lblDefaultAllowReviews" ControlName="chkDefaultAllowReviews" /></td><td>
<asp:CheckBox ID="chkDefaultAllowReviews" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblCreateEventUseTwelveHrFormat" runat="server" ResourceKey="lblCreateEventUseTwelveHrFormat" ControlName="chkCreateEventsTwelveHrFormat" /></td><td>
<asp:CheckBox ID="chkCreateEventsTwelveHrFormat" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAutoCopyStartDate" runat="server" ResourceKey="lblAutoCopyStartDate" ControlName="chkAutoCopyStartDate" /></td><td>
<asp:CheckBox ID="chkAutoCopyStartDate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDisplayCategoryColorKey" runat="server" ResourceKey="lblDisplayCategoryColorKey" ControlName="chkDisplayCategoryColorKey" /></td><td>
<asp:CheckBox ID="chkDisplayCategoryColorKey" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAutoRemindUsers" runat="server" ResourceKey="lblAutoRemindUsers" ControlName="chkAutoReminderUsers" /></td><td>
<asp:CheckBox ID="chkAutoReminderUsers" runat="server" />
<asp:TextBox ID="txtHoursBefore" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblMakeCategoriesRequired" runat="server" ResourceKey="lblMakeCategoriesRequired" ControlName="chkMakeCategoriesRequired" /></td><td>
<asp:CheckBox ID="chkMakeCategoriesRequired" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblMakeLocationsRequired" runat="server" ResourceKey="lblMakeLocationsRequired" ControlName="chkMakeLocationsRequired" /></td><td>
<asp:CheckBox ID="chkMakeLocationsRequired" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblSiteMap" runat="server" ResourceKey="lblSiteMap" ControlName="btnInstallSiteMap" /></td><td>
<asp:Button ID="btnInstallSiteMap" runat="server" Text="Install the sitemap provider" CausesValidation="false" OnClick="btnInstallSiteMap_Click" />
<asp:Label ID="lblSiteMapAlreadyInstalled" runat="server" Visible="false" Text="The sitemap provider is installed." />
<asp:Label ID="lblSiteMapNotSupported" runat="server" Visible="false" Text="The sitemap provider is not supported by this host." />
</td></tr>
<tr><td><dnn:Label ID="lblUseCategoryMegaMenu" runat="server" ResourceKey="lblUseCategoryMegaMenu" ControlName="chkUseCategoryMegaMenu" /></td><td>
<asp:CheckBox ID="chkUseCategoryMegaMenu" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblDontOutputTierNameCsvExport" runat="server" ResourceKey="lblDontOutputTierNameCsvExport" ControlName="chkDontOutputTierNameCsvExport" /></td><td>
<asp:CheckBox ID="chkDontOutputTierNameCsvExport" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAutoAddFixedPrice" runat="server" ResourceKey="lblAutoAddFixedPrice" ControlName="chkAutoAddFixedPrice" /></td><td>
<asp:CheckBox ID="chkAutoAddFixedPrice" runat="server" />
<asp:Label ID="Label2" runat="server" Text="Price:" />
<asp:TextBox ID="txtFixedPrice" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblLuceneStemmer" runat="server" ResourceKey="lblLuceneStemmer" ControlName="ddlLuceneStemmer" /></td><td>
<asp:DropDownList ID="ddlLuceneStemmer" runat="server" />
</td></tr>
</table>
<dnn:SectionHead ID="dshTemplates" runat="server" ResourceKey="dshTemplates" />
<table id="tblTemplates" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblEventListViewTemplate" runat="server" ResourceKey="lblEventListViewTemplate" ControlName="ddlTemplateListView" /></td><td>
<asp:DropDownList ID="ddlTemplateListView" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventDetailsTemplate" runat="server" ResourceKey="lblEventDetailsTemplate" ControlName="ddlEventDetailsTemplate" /></td><td>
<asp:DropDownList ID="ddlEventDetailsTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventDetailsHover" runat="server" ResourceKey="lblEventDetailsHover" ControlName="ddlEventDetailsHover" /></td><td>
<asp:DropDownList ID="ddlEventDetailsHover" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventDetailsModalPopup" runat="server" ResourceKey="lblEventDetailsModalPopup" ControlName="ddlEventDetailsModalPopup" /></td><td>
<asp:DropDownList ID="ddlEventDetailsModalPopup" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAttractionListViewTemplate" runat="server" ResourceKey="lblAttractionListViewTemplate" ControlName="ddlAttractionListView" /></td><td>
<asp:DropDownList ID="ddlAttractionListView" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblAttractionDetailsTemplate" runat="server" ResourceKey="lblAttractionDetailsTemplate" ControlName="ddlAttractionDetailsTemplate" /></td><td>
<asp:DropDownList ID="ddlAttractionDetailsTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblMyWishListTemplate" runat="server" ResourceKey="lblMyWishListTemplate" ControlName="ddlMyWishListTemplate" /></td><td>
<asp:DropDownList ID="ddlMyWishListTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingFormHeaderTemplate" runat="server" ResourceKey="lblBookingFormHeaderTemplate" ControlName="ddlBookingFormHeaderTemplate" /></td><td>
<asp:DropDownList ID="ddlBookingFormHeaderTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingConfirmEmail" runat="server" ResourceKey="lblBookingConfirmEmail" ControlName="ddlBookingConfirmEmail" /></td><td>
<asp:DropDownList ID="ddlBookingConfirmEmail" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingConfirmAdditionalAttendeeEmail" runat="server" ResourceKey="lblBookingConfirmAdditionalAttendeeEmail" ControlName="ddlBookingConfirmAdditionalAttendeeEmail" /></td><td>
<asp:DropDownList ID="ddlBookingConfirmAdditionalAttendeeEmail" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingAwaitingPaymentEmail" runat="server" ResourceKey="lblBookingAwaitingPaymentEmail" ControlName="ddlBookingAwaitingPaymentEmail" /></td><td>
<asp:DropDownList ID="ddlBookingAwaitingPaymentEmail" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingAwaitingPaymentAdditionalAttendeeEmail" runat="server" ResourceKey="lblBookingAwaitingPaymentAdditionalAttendeeEmail" ControlName="ddlBookingAwaitingPaymentAdditionalAttendeeEmail" /></td><td>
<asp:DropDownList ID="ddlBookingAwaitingPaymentAdditionalAttendeeEmail" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingStatusChangedEmail" runat="server" ResourceKey="lblBookingStatusChangedEmail" ControlName="ddlBookingStatusChanged" /></td><td>
<asp:DropDownList ID="ddlBookingStatusChanged" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblEventAboutToStartEmail" runat="server" ResourceKey="lblEventAboutToStartEmail" ControlName="ddlEventAboutToStartEmailTemplate" /></td><td>
<asp:DropDownList ID="ddlEventAboutToStartEmailTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblUserNotificationEmailTemplate" runat="server" ResourceKey="lblUserNotificationEmailTemplate" ControlName="ddlUserNotificationEmailTemplate" /></td><td>
<asp:DropDownList ID="ddlUserNotificationEmailTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblUserGiftCertificate" runat="server" ResourceKey="lblUserGiftCertificate" ControlName="ddlUserGiftCertificateEmailTemplate" /></td><td>
<asp:DropDownList ID="ddlUserGiftCertificateEmailTemplate" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingConfirmationSmsTemplate" runat="server" ResourceKey="lblBookingConfirmationSmsTemplate" ControlName="ddlBookingConfirmationSms" /></td><td>
<asp:DropDownList ID="ddlBookingConfirmationSms" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBookingAwaitingPaymentSms" runat="server" ResourceKey="lblBookingAwaitingPaymentSms" ControlName="ddlBookingConfirmationAwaitingPaymentSms" /></td><td>
<asp:DropDownList ID="ddlBookingConfirmationAwaitingPaymentSms" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblOverduePaymentSms" runat="server" ResourceKey="lblOverduePaymentSms" ControlName="ddlOverDuePaymentSms" /></td><td>
<asp:DropDownList ID="ddlOverDuePaymentSms" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblOverduePaymentEmail" runat="server" ResourceKey="lblOverduePaymentEmail" ControlName="ddlOverDuePaymentEmail" /></td><td>
<asp:DropDownList ID="ddlOverDuePaymentEmail" runat="server" />
</td></tr>
</table>
<dnn:SectionHead ID="dshRSSSettings" runat="server" ResourceKey="dshRSSSettings" />
<table id="tblRssSettings" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblDisplayRss" runat="server" ResourceKey="lblDisplayRss" ControlName="chkDisplayRss" /></td><td>
<asp:CheckBox ID="chkDisplayRss" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRssTitle" runat="server" ResourceKey="lblRssTitle" ControlName="txtRssFeedTitle" /></td><td>
<asp:TextBox ID="txtRssFeedTitle" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRssDescription" runat="server" ResourceKey="lblRssDescription" ControlName="txtDescription" /></td><td>
<asp:TextBox ID="txtDescription" runat="server" />
</td></tr>
</table>
<dnn:SectionHead ID="dshOrderPdfSettings" runat="server" ResourceKey="dshOrderPdfSettings" />
<table id="tblOrderPdfSettings" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblIncludeInPdfInBookingEmail" runat="server" ResourceKey="lblIncludeInPdfInBookingEmail" ControlName="chkIncludeBookingPdfInEmail" /></td><td>
<asp:CheckBox ID="chkIncludeBookingPdfInEmail" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblIncludePdfToBookerOnly" runat="server" ResourceKey="lblIncludePdfToBookerOnly" ControlName="chkIncludePdfToBookerOnly" /></td><td>
<asp:CheckBox ID="chkIncludePdfToBookerOnly" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblOutPutTierName" runat="server" ResourceKey="lblOutPutTierName" ControlName="chkBookingPdfOutputTierNames" /></td><td>
<asp:CheckBox ID="chkBookingPdfOutputTierNames" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblOrderPdfIcon" runat="server" ResourceKey="lblOrderPdfIcon" ControlName="ctlOrderPdfIcon" /></td><td>
<dnn:UrlControl ID="ctlOrderPdfIcon" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblOrderPdfHeader" runat="server" ResourceKey="lblOrderPdfHeader" ControlName="txtOrderPdfHeader" /></td><td>
<asp:TextBox ID="txtOrderPdfHeader" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblOrderPdfFooter" runat="server" ResourceKey="lblOrderPdfFooter" ControlName="txtOrderPdfFooter" /></td><td>
<asp:TextBox ID="txtOrderPdfFooter" runat="server" />
</td></tr>
</table>
<dnn:SectionHead ID="dshBookingCertificatePdfSettings" runat="server" ResourceKey="dshBookingCertificatePdfSettings" />
<table id="tblCertificatePdfSettings" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblCertificatePdfIcon" runat="server" ResourceKey="lblCertificatePdfIcon" ControlName="ctlCertificatePdfIcon" /></td><td>
<dnn:UrlControl ID="ctlCertificatePdfIcon" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblCertificatePdfHeader" runat="server" ResourceKey="lblCertificatePdfHeader" ControlName="txtCertificatePdfHeader" /></td><td>
<asp:TextBox ID="txtCertificatePdfHeader" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblCertificatePdfFooter" runat="server" ResourceKey="lblCertificatePdfFooter" ControlName="txtCertificatePdfFooter" /></td><td>
<asp:TextBox ID="txtCertificatePdfFooter" runat="server" />
</td></tr>
</table>
<dnn:SectionHead ID="dSmsNotificationSettings" runat="server" ResourceKey="dSmsNotificationSettings" />
<table id="tblSmsNotificationSettings" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblBurstSmsApiKey" runat="server" ResourceKey="lblBurstSmsApiKey" ControlName="txtBurstSmsApiKey" /></td><td>
<asp:TextBox ID="txtBurstSmsApiKey" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblBurstSmsSecretKey" runat="server" ResourceKey="lblBurstSmsSecretKey" ControlName="txtBurstSmsSecretKey" /></td><td>
<asp:TextBox ID="txtBurstSmsSecretKey" runat="server" />
</td></tr>
</table>
<dnn:SectionHead ID="dGoogleRecaptcha" runat="server" ResourceKey="dGoogleRecaptcha" />
<table id="tblGoogleRecaptcha" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblRecaptchaSiteKey" runat="server" ResourceKey="lblRecaptchaSiteKey" ControlName="txtRecaptchaSiteKey" /></td><td>
<asp:TextBox ID="txtRecaptchaSiteKey" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRecaptchaPrivateKey" runat="server" ResourceKey="lblRecaptchaPrivateKey" ControlName="txtRecaptchaPrivateKey" /></td><td>
<asp:TextBox ID="txtRecaptchaPrivateKey" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblRecaptchaMinScore" runat="server" ResourceKey="lblRecaptchaMinScore" ControlName="ddlRecaptchaMinScore" /></td><td>
<asp:DropDownList ID="ddlRecaptchaMinScore" runat="server"><asp:ListItem Value="0.1">0.1</asp:ListItem><asp:ListItem Value="0.2">0.2</asp:ListItem><asp:ListItem Value="0.3">0.3</asp:ListItem><asp:ListItem Value="0.4">0.4</asp:ListItem><asp:ListItem Value="0.5">0.5</asp:ListItem><asp:ListItem Value="0.6">0.6</asp:ListItem><asp:ListItem Value="0.7">0.7</asp:ListItem><asp:ListItem Value="0.8">0.8</asp:ListItem><asp:ListItem Value="0.9">0.9</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:DropDownList>
</td></tr>
</table>
<dnn:SectionHead ID="dSalesForceSettings" runat="server" ResourceKey="dSalesForceSettings" />
<table id="tblSalesForce" runat="server" class="eventPlannerSettings">
<tr><td><dnn:Label ID="lblSalesForceUsername" runat="server" ResourceKey="lblSalesForceUsername" ControlName="txtSalesForceUsername" /></td><td>
<asp:TextBox ID="txtSalesForceUsername" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblSalesForcePassword" runat="server" ResourceKey="lblSalesForcePassword" ControlName="txtSalesForcePassword" /></td><td>
<asp:TextBox ID="txtSalesForcePassword" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblSalesForceSecurityToken" runat="server" ResourceKey="lblSalesForceSecurityToken" ControlName="txtSalesForceSecurityToken" /></td><td>
<asp:TextBox ID="txtSalesForceSecurityToken" runat="server" />
</td></tr>
<tr><td><dnn:Label ID="lblSalesForceCreateAllUsers" runat="server" ResourceKey="lblSalesForceCreateAllUsers" ControlName="chkSalesForceAllUsers" /></td><td>
<asp:CheckBox ID="chkSalesForceAllUsers" runat="server" />
</td></tr>
</table>
