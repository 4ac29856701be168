/*
 * Shows and saves the settings of a DNN event module, held in one EventSettings record keyed by
 * the tab module id, along with a portal-wide search stemmer setting. LoadSettings fills the
 * drop-downs from template folders, portal roles, the country list and the Lucene stemmer types.
 * It then copies a stored record into the controls, shows an invalid-license label, or applies
 * built-in defaults. UpdateSettings reads the same controls back, creates the record and license
 * data on first save, syncs module permissions for the chosen roles, toggles the schedulers,
 * reindexes search when the stemmer changes and saves. The country handlers and the two Localize
 * methods switch region input between a US state list and free text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DotNetNuke.Common.Lists;
using DotNetNuke.Entities.Controllers;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Security.Permissions;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.License;
using EventPlannerModule.BLL.Scheduler;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.BLL.Tax;
using EventPlannerModule.Data;
using EventPlannerModule.Lucene.EventSearch;
using EventPlannerModule.Model;

namespace EventPlannerModule {
    public partial class Settings : ModuleSettingsBase {
        #region Private Methods
        #region Load Settings

        /// <summary>
        /// Only does work on the first request, not on postbacks. On a postback the controls keep
        /// their posted state, and filling them again would add duplicate list items and discard
        /// the user's edits. Lists are filled first because the selection code below searches them
        /// by text or value and selects nothing when an item is absent. Any exception goes to the
        /// DNN module-load handler instead of propagating.
        /// </summary>
        public override void LoadSettings() {
            try {
                if (!IsPostBack) {
                    // The install button shows only while the site map provider is missing, and
                    // the label shows in the opposite case, so exactly one of them is visible.
                    btnInstallSiteMap.Visible = !EventSettings.IsSiteMapProviderInstalled();
                    lblSiteMapAlreadyInstalled.Visible = !btnInstallSiteMap.Visible;

                    // Booking form header choices come from the Scripts folder with a "*.*"
                    // pattern. The item text is the template's Name, which SelectDropDown later
                    // matches and UpdateSettings saves as the chosen value.
                    foreach (var template in TemplateController.GetTemplates(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Scripts"), "*.*")) {
                        ddlBookingFormHeaderTemplate.Items.Add(template.Name);
                    }
                    // Each layout template name is offered in all seven layout drop-downs, so they
                    // all list the same set of files.
                    foreach (var template in TemplateController.GetTemplates(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"))) {
                        ddlAttractionDetailsTemplate.Items.Add(template.Name);
                        ddlAttractionListView.Items.Add(template.Name);
                        ddlEventDetailsHover.Items.Add(template.Name);
                        ddlEventDetailsModalPopup.Items.Add(template.Name);
                        ddlEventDetailsTemplate.Items.Add(template.Name);
                        ddlTemplateListView.Items.Add(template.Name);
                        ddlMyWishListTemplate.Items.Add(template.Name);
                    }
                    // Email and SMS template drop-downs share the Emails folder list, so SMS
                    // templates such as the default OverDuePaymentSMS.htm are picked from the same
                    // files as the email ones.
                    foreach (var template in TemplateController.GetTemplates(HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Emails"))) {
                        ddlBookingConfirmAdditionalAttendeeEmail.Items.Add(template.Name);
                        ddlBookingAwaitingPaymentAdditionalAttendeeEmail.Items.Add(template.Name);
                        ddlBookingConfirmEmail.Items.Add(template.Name);
                        ddlBookingAwaitingPaymentEmail.Items.Add(template.Name);
                        ddlBookingStatusChanged.Items.Add(template.Name);
                        ddlEventAboutToStartEmailTemplate.Items.Add(template.Name);
                        ddlUserNotificationEmailTemplate.Items.Add(template.Name);
                        ddlUserGiftCertificateEmailTemplate.Items.Add(template.Name);
                        ddlBookingConfirmationAwaitingPaymentSms.Items.Add(template.Name);
                        ddlBookingConfirmationSms.Items.Add(template.Name);
                        ddlOverDuePaymentEmail.Items.Add(template.Name);
                        ddlOverDuePaymentSms.Items.Add(template.Name);
                    }

                    // Limits both PDF icon pickers to the jpg, gif and png extensions.
                    ctlOrderPdfIcon.FileFilter = "jpg,gif,png";
                    ctlCertificatePdfIcon.FileFilter = "jpg,gif,png";

                    // Items are added from the enum's own ToString values, which lets
                    // UpdateSettings turn the selected text back into a DefaultCalanderView with
                    // Enum.Parse.
                    ddlDefaultView.Items.Clear();
                    ddlDefaultView.Items.Add(DefaultCalanderView.month.ToString());
                    ddlDefaultView.Items.Add(DefaultCalanderView.week.ToString());
                    ddlDefaultView.Items.Add(DefaultCalanderView.day.ToString());

                    // Order matters here. UpdateSettings maps selected index 0 to calendar, 1 to
                    // eventlistview and anything else to listattractions, so reordering these
                    // lines would change what gets saved.
                    ddlDefaultPageView.Items.Clear();
                    ddlDefaultPageView.Items.Add(DefaultView.calendar.ToString());
                    ddlDefaultPageView.Items.Add(DefaultView.eventlistview.ToString());
                    ddlDefaultPageView.Items.Add(DefaultView.listattractions.ToString());

                    // One role list feeds four drop-downs. Each binds RoleId as the value and
                    // RoleName as the text, then gets a localized none entry inserted at index 0,
                    // which UpdateSettings treats as no role through its SelectedIndex > 0 checks.
                    var roles = DotNetNuke.Security.Roles.RoleController.Instance.GetRoles(PortalId);
                    ddlManageEventsRole.Items.Clear();
                    ddlManageEventsRole.DataValueField = "RoleId";
                    ddlManageEventsRole.DataTextField = "RoleName";
                    ddlManageEventsRole.DataSource = roles;
                    ddlManageEventsRole.DataBind();
                    ddlManageEventsRole.Items.Insert(0, Localization.GetString("lblNone", LocalResourceFile));

                    ddlBookingRole.Items.Clear();
                    ddlBookingRole.DataValueField = "RoleId";
                    ddlBookingRole.DataTextField = "RoleName";
                    ddlBookingRole.DataSource = roles;
                    ddlBookingRole.DataBind();
                    ddlBookingRole.Items.Insert(0, Localization.GetString("lblNone", LocalResourceFile));

                    ddlAddEventsOnly.Items.Clear();
                    ddlAddEventsOnly.DataValueField = "RoleId";
                    ddlAddEventsOnly.DataTextField = "RoleName";
                    ddlAddEventsOnly.DataSource = roles;
                    ddlAddEventsOnly.DataBind();
                    ddlAddEventsOnly.Items.Insert(0, Localization.GetString("lblNone", LocalResourceFile));

                    ddlManageAdminRole.Items.Clear();
                    ddlManageAdminRole.DataValueField = "RoleId";
                    ddlManageAdminRole.DataTextField = "RoleName";
                    ddlManageAdminRole.DataSource = roles;
                    ddlManageAdminRole.DataBind();
                    ddlManageAdminRole.Items.Insert(0, Localization.GetString("lblNone", LocalResourceFile));

                    // Entries come from the DNN list named Country, and the same list backs both
                    // the default and the store country drop-downs.
                    List<ListEntryInfo> countrylist = new ListController().GetListEntryInfoItems("Country").Cast<ListEntryInfo>().Select(c => c).ToList();

                    ddlDefaultCountry.Items.Clear();
                    ddlDefaultCountry.DataSource = countrylist;
                    ddlDefaultCountry.DataBind();
                    // ClearSelection leaves no country chosen until the stored settings or the
                    // defaults below pick one.
                    ddlDefaultCountry.ClearSelection();

                    ddlStoreCountry.Items.Clear();
                    ddlStoreCountry.DataSource = countrylist;
                    ddlStoreCountry.DataBind();
                    ddlStoreCountry.ClearSelection();

                    ddlDefaultRegion.Items.Clear();
                    // Both region drop-downs hold the US state list. LocalizeRegion and
                    // LocalizeStoreRegion show them only when the matching country is the United
                    // States.
                    ddlDefaultRegion.DataSource = Utility.GetUsaStates();
                    ddlDefaultRegion.DataBind();
                    ddlDefaultRegion.ClearSelection();

                    ddlStoreRegion.Items.Clear();
                    ddlStoreRegion.DataSource = Utility.GetUsaStates();
                    ddlStoreRegion.DataBind();
                    ddlStoreRegion.ClearSelection();

                    // Builds the stemmer choices by reflection over the Lucene.Net Snowball
                    // assembly. Every type in Lucene.Net.Tartarus.Snowball.Ext whose name ends in
                    // Stemmer is listed without that suffix, sorted by name. For example, a name
                    // of length 14 such as EnglishStemmer gives Substring(0, 14 - 7), which is
                    // English.
                    ddlLuceneStemmer.DataSource = typeof(global::Lucene.Net.Analysis.Snowball.SnowballAnalyzer).Assembly.GetTypes().Where(t => t.Namespace == "Lucene.Net.Tartarus.Snowball.Ext" && t.Name.EndsWith("Stemmer")).Select(t => t.Name.Substring(0, t.Name.Length - "Stemmer".Length)).OrderBy(n => n).ToList();
                    ddlLuceneStemmer.DataBind();
                    // The - None - item stands for no stemmer; UpdateSettings stores null for it,
                    // and a null stored filter maps back to this text on load.
                    ddlLuceneStemmer.Items.Insert(0, new System.Web.UI.WebControls.ListItem("- None -"));
                    // The stemmer is a portal-wide setting, separate from the per-tab-module
                    // EventSettings loaded next.
                    EventPlannerPortalSetting eventPlannerPortalSetting = new EventPlannerPortalSetting(PortalId);
                    if (eventPlannerPortalSetting != null) {
                        ddlLuceneStemmer.SelectedValue = eventPlannerPortalSetting.SearchStemmerFilter ?? "- None -";
                    }

                    ddlRecaptchaMinScore.ClearSelection();

                    EventSettings eventSettings = EventController.GetEventSettingsByTabModuleId(TabModuleId);
                    // Three outcomes: stored settings are copied into the controls; with none
                    // stored and ValidToCreateNewModule false for the portal, only the invalid
                    // license label is shown; otherwise the built-in defaults are applied.
                    if (eventSettings != null) {
                        // Selects the score item whose value equals the stored double as a string,
                        // e.g. a stored 0.7 matches the item valued "0.7".
                        ddlRecaptchaMinScore.Items.FindByValue(eventSettings.GoogleRecaptchaMinScore.ToString()).Selected = true;
                        txtRecaptchaPrivateKey.Text = eventSettings.GoogleRecaptchaSecretKey;
                        txtRecaptchaSiteKey.Text = eventSettings.GoogleRecaptchaSiteKey;
                        chkAutoAddFixedPrice.Checked = eventSettings.AutoAddNewEventsFixedPrice;
                        // Shown rounded to two decimals, e.g. a stored 19.999 appears as 20.00.
                        txtFixedPrice.Text = Decimal.Round(eventSettings.NewEventsFixedPrice, 2).ToString();
                        txtRssFeedTitle.Text = eventSettings.RssFeedTitle;
                        txtDescription.Text = eventSettings.RssFeedDescription;
                        chkDisplayRss.Checked = eventSettings.DisplayRssFeed;
                        txtAdminEmail.Text = eventSettings.AdminEmailAddress;
                        chkHideEventWhenFullyBooked.Checked = eventSettings.HideEventWhenFullyBooked;
                        chkEnsureRegistrationEmailsUnique.Checked = eventSettings.EnsureRegistrationEmailAddressUnique;
                        chkForceSslAtCheckout.Checked = eventSettings.ForceSSlAtCheckout;
                        // SelectDropDown matches by visible text, so the stored country name must
                        // equal a list entry's text exactly; with no match the list stays
                        // unselected.
                        SelectDropDown(ddlDefaultCountry, eventSettings.DefaultCountry);
                        txtLargeWidth.Text = eventSettings.LargeImageWidth.ToString();
                        txtMediumWidth.Text = eventSettings.MediumImageWidth.ToString();
                        txtThumbnailWidth.Text = eventSettings.ThumbnailImageWidth.ToString();
                        chkDisplayIconsSignUpPage.Checked = eventSettings.DisplayIconsOnSignUpPage;
                        txtAdditionalEmailAddresses.Text = eventSettings.AdditionalEmailAddresses;
                        chkDisplayDisableEventModal.Checked = eventSettings.DisableEventModalPopup;
                        chkRequestCompanyName.Checked = eventSettings.RequestCompanyName;
                        chkRequestFaxNumber.Checked = eventSettings.RequestFaxNumber;
                        chkRequestMobile.Checked = eventSettings.RequestMobilePhone;
                        chkDisplayDefaultImage.Checked = eventSettings.DisplayDefaultImage;
                        chkAutoReminderUsers.Checked = eventSettings.AutoEmailUserAReminder;
                        txtHoursBefore.Text = eventSettings.HoursBeforeEventStarts.ToString();
                        chkEnableResponsiveLayout.Checked = eventSettings.EnableResponsiveLayout;
                        chkDeductOffline.Checked = eventSettings.DeductOfflinePaymentSeatsInstantly;
                        chkCompleteFormForAllGuests.Checked = eventSettings.CompleteRegistrationFormForAllAttendees;
                        chkDoNotIncludeFormCompleterAsAttendee.Checked = eventSettings.DoNotIncludeFormCompleterAsAttendee;
                        chkAutoCreateAnonUserAccount.Checked = eventSettings.AutoCreateAnonUsersAccountAfterCheckout;
                        chkAllowUserWishlist.Checked = eventSettings.AllowUserWishlist;
                        chkAgreeToTermsAndConditions.Checked = eventSettings.MustAgreeToTermsAndConditions;
                        chkUseDropDownListForQty.Checked = eventSettings.UseDropDownListForQuantity;
                        chkHidePriceFilters.Checked = eventSettings.HidePriceFilters;
                        chkBookingPdfOutputTierNames.Checked = eventSettings.OutputTierNamesInBookingPdf;
                        chkAutoUpdateSearchFilters.Checked = eventSettings.AutoUpdateSearchFilters;
                        chkRequestAddress1.Checked = eventSettings.RequestAddress1;
                        chkRequestAddress2.Checked = eventSettings.RequestAddress2;
                        chkRequestCity.Checked = eventSettings.RequestCity;
                        chkRequestCountry.Checked = eventSettings.RequestCountry;
                        chkRequestPhone.Checked = eventSettings.RequestTelephone;
                        chkRequestRegion.Checked = eventSettings.RequestRegion;
                        chkRequestZipCode.Checked = eventSettings.RequestZipcode;
                        chkRequestTitle.Checked = eventSettings.RequestTitle;
                        chkAdditionalAddress1.Checked = eventSettings.AdditionalRequestAddress1;
                        chkAdditionalAddress2.Checked = eventSettings.AdditionalRequestAddress2;
                        chkAdditionalCity.Checked = eventSettings.AdditionalRequestCity;
                        chkAdditionalCompanyName.Checked = eventSettings.AdditionalRequstCompanyName;
                        chkAdditionalCountry.Checked = eventSettings.AdditionalRequestCountry;
                        chkAdditionalFax.Checked = eventSettings.AdditionalRequestFax;
                        chkAdditionalMobile.Checked = eventSettings.AdditionalRequestMobile;
                        chkAdditionalPhone.Checked = eventSettings.AdditionalRequestTelephone;
                        chkAdditionalRegion.Checked = eventSettings.AdditionalRequestRegion;
                        chkAdditionalZip.Checked = eventSettings.AdditionalRequestZipcode;
                        chkAdditionalRequestTitle.Checked = eventSettings.AdditionalRequestTitle;
                        chkAdditionalRequestEmail.Checked = eventSettings.AdditionalRequestEmail;
                        chkOnlySendConfirmationEmailToBooker.Checked = eventSettings.OnlySendConfirmationEmailToBooker;
                        chkOnlySendPaymentStatusChangedEmailToBookingUser.Checked = eventSettings.OnlySendPaymentStatusChangedEmailToBooker;
                        chkRequestAdditionalInformation.Checked = eventSettings.RequestAdditionalInformation;
                        chkUseCategoryMegaMenu.Checked = eventSettings.UseCategoryMegaMenu;
                        chkIncludeBookingPdfInEmail.Checked = eventSettings.IncludeBookingPdfInConfirmationEmail;
                        chkIncludePdfToBookerOnly.Checked = eventSettings.IncludeBookingPdfToBookerOnly;
                        chkIncludeICalFileInBookingEmail.Checked = eventSettings.IncludeIcalInConfirmationEmail;
                        // The URL controls receive the stored icon identifiers directly, and
                        // UpdateSettings writes the Url values back unchanged.
                        ctlOrderPdfIcon.Url = eventSettings.BookingPdfIconId;
                        txtOrderPdfFooter.Text = eventSettings.BookingPdfFooterText;
                        txtOrderPdfHeader.Text = eventSettings.BookingPdfHeaderText;
                        ctlCertificatePdfIcon.Url = eventSettings.CertificatePdfIconId;
                        txtCertificatePdfFooter.Text = eventSettings.CertificatePdfFooterText;
                        txtCertificatePdfHeader.Text = eventSettings.CertificatePdfHeaderText;
                        txtDefaultEventFontColor.Text = eventSettings.DefaultEventTextColor;
                        txtDefaultEventColor.Text = eventSettings.DefaultEventColor;
                        chkDisplayCategoryColorKey.Checked = eventSettings.DisplayCategoryColorKey;
                        chkDefaultAllowReviews.Checked = eventSettings.DefaultAllowReviews;
                        chkDefaultAllowRegistration.Checked = eventSettings.DefaultAllowRegistration;
                        chkCreateEventsTwelveHrFormat.Checked = eventSettings.UseTwelveHourTimeFormat;
                        chkAutoCopyStartDate.Checked = eventSettings.AutoCopyEventStartDate;
                        chkMakeCategoriesRequired.Checked = eventSettings.MakeCategoriesRequired;
                        chkMakeLocationsRequired.Checked = eventSettings.MakeLocationsRequired;
                        txtBurstSmsApiKey.Text = eventSettings.BurstSmsApiKey;
                        txtBurstSmsSecretKey.Text = eventSettings.BurstSmsSecretKey;
                        // When IsDefaultCountryInUSA is set, the region is chosen in the state
                        // drop-down; otherwise the stored region goes into the free-text box. The
                        // store region below follows the same rule with IsStoreLocatedInUs.
                        if (eventSettings.IsDefaultCountryInUSA) SelectDropDown(ddlDefaultRegion, eventSettings.DefaultRegion);
                        else txtDefaultRegion.Text = eventSettings.DefaultRegion;
                        SelectDropDown(ddlStoreCountry, eventSettings.StoreCountry);
                        if (eventSettings.IsStoreLocatedInUs) SelectDropDown(ddlStoreRegion, eventSettings.StoreRegion);
                        else txtStoreRegion.Text = eventSettings.StoreRegion;
                        // DefaultView is matched against item text, which equals the enum names
                        // added above; an unmatched value selects nothing here.
                        var item = ddlDefaultPageView.Items.FindByText(eventSettings.DefaultView.ToString());
                        if (item != null) item.Selected = true;
                        // Same text match for the calendar view, done by looping over the items
                        // instead of FindByText.
                        foreach (System.Web.UI.WebControls.ListItem li in ddlDefaultView.Items) if (li.Text.Equals(eventSettings.DefaultCalenderView.ToString())) li.Selected = true;
                        // Templates are restored by file name, so a stored name whose file is no
                        // longer in its template folder selects nothing.
                        SelectDropDown(ddlBookingFormHeaderTemplate, eventSettings.BookingHeaderTemplate);
                        SelectDropDown(ddlUserGiftCertificateEmailTemplate, eventSettings.UserCertificateEmailTemplate);
                        SelectDropDown(ddlUserNotificationEmailTemplate, eventSettings.UserNotificationEmailTemplate);
                        SelectDropDown(ddlEventAboutToStartEmailTemplate, eventSettings.EventAboutToStartEmailTemplate);
                        SelectDropDown(ddlBookingStatusChanged, eventSettings.BookingStatusChangedEmailTemplate);
                        SelectDropDown(ddlBookingAwaitingPaymentEmail, eventSettings.BookingAwaitingPaymentTemplate);
                        SelectDropDown(ddlBookingConfirmEmail, eventSettings.BookingConfirmationEmailTemplate);
                        SelectDropDown(ddlMyWishListTemplate, eventSettings.MyWishListTemplate);
                        SelectDropDown(ddlAttractionDetailsTemplate, eventSettings.AttractionDetailsTemplate);
                        SelectDropDown(ddlAttractionListView, eventSettings.AttractionListViewTemplate);
                        SelectDropDown(ddlEventDetailsHover, eventSettings.EventSummaryHoverTemplate);
                        SelectDropDown(ddlEventDetailsModalPopup, eventSettings.EventDetailsModalDetailsTemplate);
                        SelectDropDown(ddlEventDetailsTemplate, eventSettings.EventDetailsPageTemplate);
                        SelectDropDown(ddlTemplateListView, eventSettings.EventListViewTemplate);
                        SelectDropDown(ddlBookingConfirmationSms, eventSettings.BookingPlacedSmsTemplate);
                        SelectDropDown(ddlBookingConfirmationAwaitingPaymentSms, eventSettings.BookingAwaitingPaymentSmsTemplate);
                        SelectDropDown(ddlOverDuePaymentSms, eventSettings.OverDuePaymentSmsTemplate);
                        SelectDropDown(ddlOverDuePaymentEmail, eventSettings.OverDuePaymentEmailTemplate);
                        SelectDropDown(ddlBookingConfirmAdditionalAttendeeEmail, eventSettings.BookingConfirmationAdditionalAttendeeEmailTemplate);
                        SelectDropDown(ddlBookingAwaitingPaymentAdditionalAttendeeEmail, eventSettings.BookingAwaitingPaymentAdditionalAttendeeEmailTemplate);
                        chkAllowAnonUsersToSignUpForEvent.Checked = eventSettings.AllowAnonymousUserToRegisterForEvents;
                        chkModerateTheirEvents.Checked = eventSettings.AddUserOnlyEventsRequireModeration;
                        chkAttractionRandom.Checked = eventSettings.DisplayAttractionsInRandomOrder;
                        txtDefaultEndDate.Text = eventSettings.DefaultListViewEndDate.ToString();
                        txtOverDuePaymentsLength.Text = eventSettings.HoursBeforeEventStartNotifyOverDue.ToString();
                        chkAutoRemindOverduePayments.Checked = eventSettings.AutoRemindOverDuePayments;
                        chkDontOutputTierNameCsvExport.Checked = eventSettings.DontOutputPriceTierInCsvExport;
                        txtSalesForcePassword.Text = eventSettings.SalesForcePassword;
                        txtSalesForceSecurityToken.Text = eventSettings.SalesForceSecurityToken;
                        txtSalesForceUsername.Text = eventSettings.SalesForceUsername;
                        chkSalesForceAllUsers.Checked = eventSettings.SalesForceSendAllUsers;
                        txtGoogleMapsApiKey.Text = eventSettings.GoogleMapApiKey;

                        // -1 marks an unset role. A stored role id that has no item in the
                        // portal's role list finds nothing, and the selection is left as it was.
                        if (eventSettings.ManageEventsRoleId != -1) {
                            var selectedRole = ddlManageEventsRole.Items.FindByValue(eventSettings.ManageEventsRoleId.ToString());
                            if (selectedRole != null) selectedRole.Selected = true;
                        }
                        if (eventSettings.ManageBookingsRoleId != -1) {
                            var selectedRole = ddlBookingRole.Items.FindByValue(eventSettings.ManageBookingsRoleId.ToString());
                            if (selectedRole != null) selectedRole.Selected = true;
                        }
                        if (eventSettings.AddEventsOnlyRoleId != -1) {
                            var selectedRole = ddlAddEventsOnly.Items.FindByValue(eventSettings.AddEventsOnlyRoleId.ToString());
                            if (selectedRole != null) selectedRole.Selected = true;
                        }

                        if (eventSettings.ManageEventAdminRoleId != -1) {
                            // The admin role list is cleared of any selection before its stored
                            // role is chosen.
                            ddlManageAdminRole.ClearSelection();
                            var selectedRole = ddlManageAdminRole.Items.FindByValue(eventSettings.ManageEventAdminRoleId.ToString());
                            if (selectedRole != null) selectedRole.Selected = true;
                        }
                    }
                    else if (!EventController.ValidToCreateNewModule(PortalId)) {
                        // With no saved settings and no allowance for a new module in this portal,
                        // only the invalid license label is shown and the controls are left
                        // unfilled.
                        lblInvalidLicense.Visible = true;
                    }
                    else {
                        // Starting values for a new module: the main and additional attendee
                        // address and contact fields are requested, and anonymous sign-up, reviews
                        // and moderation of user-added events are on.
                        chkRequestAddress1.Checked = chkRequestAddress2.Checked =
                                chkRequestCity.Checked = chkRequestCountry.Checked = chkRequestPhone.Checked = chkRequestRegion.Checked =
                                    chkRequestZipCode.Checked = chkAllowAnonUsersToSignUpForEvent.Checked = chkDefaultAllowReviews.Checked = chkModerateTheirEvents.Checked = true;
                        chkAdditionalAddress1.Checked = chkAdditionalAddress2.Checked =
                            chkAdditionalCity.Checked = chkAdditionalCountry.Checked = chkAdditionalPhone.Checked = chkAdditionalRegion.Checked =
                                chkAdditionalZip.Checked = chkRequestTitle.Checked = chkAdditionalRequestTitle.Checked = chkAdditionalRequestEmail.Checked = true;
                        chkRequestAdditionalInformation.Checked = chkDefaultAllowRegistration.Checked = chkAllowUserWishlist.Checked = chkDisplayDisableEventModal.Checked =
                            chkDisplayIconsSignUpPage.Checked = chkDisplayDefaultImage.Checked = true;
                        txtDefaultEndDate.Text = "30";
                        ddlRecaptchaMinScore.Items.FindByValue("0.7").Selected = true;
                        // United States is picked by display text when the country list contains
                        // it, which makes the Localize calls below show the state drop-downs.
                        var ddlCountryItem = ddlDefaultCountry.Items.FindByText("United States");
                        if (ddlCountryItem != null) ddlCountryItem.Selected = true;
                        var ddlStoreCountryItem = ddlStoreCountry.Items.FindByText("United States");
                        if (ddlStoreCountryItem != null) ddlStoreCountryItem.Selected = true;
                        txtThumbnailWidth.Text = "80";
                        txtMediumWidth.Text = "200";
                        txtLargeWidth.Text = "400";
                        txtDefaultEventColor.Text = "#6490e6";
                        txtDefaultEventFontColor.Text = "#ffffff";
                        // Both hour boxes start at 24, the same value UpdateSettings falls back to
                        // when the overdue hours box is empty.
                        txtHoursBefore.Text = txtOverDuePaymentsLength.Text = "24";
                        // Each template drop-down starts on a named file from its folder; if that
                        // file is missing, the drop-down keeps no selection.
                        SelectDropDown(ddlBookingConfirmAdditionalAttendeeEmail, "BookingConfirmAdditionalAttendee.htm");
                        SelectDropDown(ddlBookingAwaitingPaymentAdditionalAttendeeEmail, "AwaitingPaymentAdditionalAttendee.htm");
                        SelectDropDown(ddlUserGiftCertificateEmailTemplate, "UserCertificate.htm");
                        SelectDropDown(ddlUserNotificationEmailTemplate, "UserNotification.htm");
                        SelectDropDown(ddlEventAboutToStartEmailTemplate, "EventAboutToStart.htm");
                        SelectDropDown(ddlBookingStatusChanged, "BookingStatusChanged.htm");
                        SelectDropDown(ddlBookingAwaitingPaymentEmail, "AwaitingPayment.htm");
                        SelectDropDown(ddlBookingConfirmEmail, "BookingConfirm.htm");
                        SelectDropDown(ddlMyWishListTemplate, "MyWishList.htm");
                        SelectDropDown(ddlAttractionDetailsTemplate, "AttractionsDetailsPage.htm");
                        SelectDropDown(ddlAttractionListView, "AttractionsListView.htm");
                        SelectDropDown(ddlEventDetailsHover, "ViewEventSummary.htm");
                        SelectDropDown(ddlEventDetailsModalPopup, "ViewEventDetails.htm");
                        SelectDropDown(ddlEventDetailsTemplate, "EventDetailsPage.htm");
                        SelectDropDown(ddlTemplateListView, "EventListView.htm");
                        SelectDropDown(ddlBookingConfirmationAwaitingPaymentSms, "AwaitingPaymentSMS.htm");
                        SelectDropDown(ddlBookingConfirmationSms, "BookingConfirmSMS.htm");
                        SelectDropDown(ddlOverDuePaymentEmail, "OverDuePayment.htm");
                        SelectDropDown(ddlOverDuePaymentSms, "OverDuePaymentSMS.htm");
                        SelectDropDown(ddlBookingFormHeaderTemplate, "BookingFormHeader.cshtml");
                    }
                    // Runs after all three branches so the region inputs match whichever countries
                    // are now selected.
                    LocalizeRegion();
                    LocalizeStoreRegion();
                }
            }
            catch (Exception exc) {
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        /// <summary>
        /// Selects the item whose text equals value. A value with no matching item changes nothing,
        /// and any earlier selection is not cleared first.
        /// </summary>
        private void SelectDropDown(System.Web.UI.WebControls.DropDownList dropDown, string value) {
            var selectedItem = dropDown.Items.FindByText(value);
            if (selectedItem != null) selectedItem.Selected = true;
        }
        #endregion
        #region Update Settings

        /// <summary>
        /// Order of work: license gate, role conflict check, building the record from the controls,
        /// schedulers, role permissions, stemmer and reindex, cache clear, then the save. A parse
        /// failure, such as non-numeric text in a width box, throws into the catch. The later
        /// steps, including the final save, then do not run.
        /// </summary>
        public override void UpdateSettings() {
            try {
                // With no stored settings, a portal that may not add another module returns here
                // without saving or showing anything.
                if (EventController.GetEventSettingsByTabModuleId(TabModuleId) == null) {
                    if (!EventController.ValidToCreateNewModule(PortalId)) return;
                }
                // First save for this tab module: license data is generated only when the
                // validator reports the invalid license type.
                if (EventController.GetEventSettingsByTabModuleId(TabModuleId) == null) {
                    //generate new license
                    var validator = new EventPlannerLicenseValidator(new LicenseValidator());
                    if (validator.LicenseType == EventPlannerLicenseType.invalid) {
                        var eventPlannerLicense = new EventPlannerLicenseData();
                        // A fresh AES-192 IV and key are generated, then the current UTC time, as
                        // text, is encrypted. IV, key and ciphertext go into one license object
                        // passed to InsertUpdateLicenseData.
                        var cipher = new AesEncryption(AesEncryption.KeySize.Aes192Bits);
                        eventPlannerLicense.EncIv = cipher.GenerateNewIv();
                        eventPlannerLicense.EncKey = cipher.GenerateNewKey();
                        eventPlannerLicense.EncryptedInstallDate = cipher.Encrypt(DateTime.UtcNow.ToString());
                        EventController.InsertUpdateLicenseData(eventPlannerLicense);
                    }
                }


                // Index 0 is the none entry, so the check applies only when both lists name a real
                // role, and roles are compared by display text. A clash shows the error label and
                // returns before anything is written.
                if (ddlAddEventsOnly.SelectedIndex > 0 && ddlManageEventsRole.SelectedIndex > 0 && ddlAddEventsOnly.SelectedItem.Text == ddlManageEventsRole.SelectedItem.Text) {
                    lblRoleError.Visible = true;
                    lblRoleError.Text = "'Manage Events Role' and 'Add Events Only Role' cannot use the same DNN role";
                    return;
                }
                // Works because the ddlDefaultView items are the enum names; Enum.Parse here is
                // case-sensitive and throws for any other text.
                DefaultCalanderView calednarView = (DefaultCalanderView)Enum.Parse(typeof(DefaultCalanderView), ddlDefaultView.SelectedItem.Text);
                DefaultView defaultView = DefaultView.calendar;

                // This mapping depends on the item order built in LoadSettings: index 0 gives
                // calendar, 1 gives eventlistview, and anything else gives listattractions.
                if (ddlDefaultPageView.SelectedIndex == 0) defaultView = DefaultView.calendar;
                else if (ddlDefaultPageView.SelectedIndex == 1) defaultView = DefaultView.eventlistview;
                else defaultView = DefaultView.listattractions;
                EventSettings eventSettings = EventController.GetEventSettingsByTabModuleId(TabModuleId);
                // A new record is constructed from the RSS values, the calendar view and a false
                // final argument. An existing record gets the same four values assigned and
                // UserNotifications reset to false.
                if (eventSettings == null) {
                    eventSettings = new EventSettings(TabModuleId, chkDisplayRss.Checked, txtRssFeedTitle.Text, txtDescription.Text, calednarView, false);
                }
                else {
                    eventSettings.DisplayRssFeed = chkDisplayRss.Checked;
                    eventSettings.DefaultCalenderView = calednarView;
                    eventSettings.RssFeedDescription = txtDescription.Text;
                    eventSettings.RssFeedTitle = txtRssFeedTitle.Text;
                    eventSettings.UserNotifications = false;
                }
                // From here on, every assignment applies to both new and existing records.
                eventSettings.GoogleRecaptchaMinScore = double.Parse(ddlRecaptchaMinScore.SelectedItem.Value);
                eventSettings.GoogleRecaptchaSecretKey = txtRecaptchaPrivateKey.Text;
                eventSettings.GoogleRecaptchaSiteKey = txtRecaptchaSiteKey.Text;
                eventSettings.DefaultView = defaultView;
                eventSettings.AllowAnonymousUserToRegisterForEvents = chkAllowAnonUsersToSignUpForEvent.Checked;
                eventSettings.AdminEmailAddress = txtAdminEmail.Text;
                eventSettings.HideEventWhenFullyBooked = chkHideEventWhenFullyBooked.Checked;
                eventSettings.EnsureRegistrationEmailAddressUnique = chkEnsureRegistrationEmailsUnique.Checked;
                eventSettings.ForceSSlAtCheckout = chkForceSslAtCheckout.Checked;
                // The country is stored by display text, matching how LoadSettings reselects it.
                eventSettings.DefaultCountry = ddlDefaultCountry.SelectedItem.Text;
                eventSettings.EnableResponsiveLayout = chkEnableResponsiveLayout.Checked;
                eventSettings.CompleteRegistrationFormForAllAttendees = chkCompleteFormForAllGuests.Checked;
                eventSettings.DoNotIncludeFormCompleterAsAttendee = chkDoNotIncludeFormCompleterAsAttendee.Checked;
                // DoNotIncludeFormCompleterAsAttendee stays on only when forms are completed for
                // all attendees; otherwise it is forced to false whatever its checkbox says.
                if (!eventSettings.CompleteRegistrationFormForAllAttendees) eventSettings.DoNotIncludeFormCompleterAsAttendee = false;
                eventSettings.AutoCreateAnonUsersAccountAfterCheckout = chkAutoCreateAnonUserAccount.Checked;
                eventSettings.HidePriceFilters = chkHidePriceFilters.Checked;
                // int.Parse throws on empty or non-numeric width text, which aborts the save
                // through the catch block.
                eventSettings.ThumbnailImageWidth = int.Parse(txtThumbnailWidth.Text);
                eventSettings.MediumImageWidth = int.Parse(txtMediumWidth.Text);
                eventSettings.LargeImageWidth = int.Parse(txtLargeWidth.Text);
                eventSettings.DisplayIconsOnSignUpPage = chkDisplayIconsSignUpPage.Checked;
                eventSettings.AllowUserWishlist = chkAllowUserWishlist.Checked;
                eventSettings.RequestAddress1 = chkRequestAddress1.Checked;
                eventSettings.RequestAddress2 = chkRequestAddress2.Checked;
                eventSettings.RequestCity = chkRequestCity.Checked;
                eventSettings.RequestCountry = chkRequestCountry.Checked;
                eventSettings.RequestRegion = chkRequestRegion.Checked;
                eventSettings.RequestTelephone = chkRequestPhone.Checked;
                eventSettings.RequestZipcode = chkRequestZipCode.Checked;
                eventSettings.RequestTitle = chkRequestTitle.Checked;
                eventSettings.AdditionalRequestAddress1 = chkAdditionalAddress1.Checked;
                eventSettings.AdditionalRequestAddress2 = chkAdditionalAddress2.Checked;
                eventSettings.AdditionalRequestCity = chkAdditionalCity.Checked;
                eventSettings.AdditionalRequestCountry = chkAdditionalCountry.Checked;
                eventSettings.AdditionalRequestFax = chkAdditionalFax.Checked;
                eventSettings.AdditionalRequestMobile = chkAdditionalMobile.Checked;
                eventSettings.AdditionalRequestRegion = chkAdditionalRegion.Checked;
                eventSettings.AdditionalRequestTelephone = chkAdditionalPhone.Checked;
                eventSettings.AdditionalRequestZipcode = chkAdditionalZip.Checked;
                eventSettings.AdditionalRequstCompanyName = chkAdditionalCompanyName.Checked;
                eventSettings.AdditionalRequestTitle = chkAdditionalRequestTitle.Checked;
                eventSettings.AdditionalRequestEmail = chkAdditionalRequestEmail.Checked;
                eventSettings.RequestAdditionalInformation = chkRequestAdditionalInformation.Checked;
                eventSettings.MustAgreeToTermsAndConditions = chkAgreeToTermsAndConditions.Checked;
                eventSettings.UseDropDownListForQuantity = chkUseDropDownListForQty.Checked;
                eventSettings.BookingPdfHeaderText = txtOrderPdfHeader.Text;
                eventSettings.BookingPdfFooterText = txtOrderPdfFooter.Text;
                eventSettings.BookingPdfIconId = ctlOrderPdfIcon.Url;
                eventSettings.CertificatePdfHeaderText = txtCertificatePdfHeader.Text;
                eventSettings.CertificatePdfFooterText = txtCertificatePdfFooter.Text;
                eventSettings.CertificatePdfIconId = ctlCertificatePdfIcon.Url;
                eventSettings.AdditionalEmailAddresses = txtAdditionalEmailAddresses.Text;
                eventSettings.DisableEventModalPopup = chkDisplayDisableEventModal.Checked;
                eventSettings.RequestCompanyName = chkRequestCompanyName.Checked;
                eventSettings.RequestMobilePhone = chkRequestMobile.Checked;
                eventSettings.RequestFaxNumber = chkRequestFaxNumber.Checked;
                eventSettings.DisplayDefaultImage = chkDisplayDefaultImage.Checked;
                eventSettings.DeductOfflinePaymentSeatsInstantly = chkDeductOffline.Checked;
                eventSettings.DefaultEventColor = txtDefaultEventColor.Text;
                eventSettings.DefaultEventTextColor = txtDefaultEventFontColor.Text;
                eventSettings.DisplayCategoryColorKey = chkDisplayCategoryColorKey.Checked;
                eventSettings.DefaultAllowReviews = chkDefaultAllowReviews.Checked;
                eventSettings.DefaultAllowRegistration = chkDefaultAllowRegistration.Checked;
                eventSettings.UseTwelveHourTimeFormat = chkCreateEventsTwelveHrFormat.Checked;
                eventSettings.AutoCopyEventStartDate = chkAutoCopyStartDate.Checked;
                eventSettings.AddUserOnlyEventsRequireModeration = chkModerateTheirEvents.Checked;
                eventSettings.HoursBeforeEventStarts = int.Parse(txtHoursBefore.Text);
                eventSettings.AutoEmailUserAReminder = chkAutoReminderUsers.Checked;
                // ModerateAttractions is set to false on every save and is not read from any
                // control here.
                eventSettings.ModerateAttractions = false;
                eventSettings.MakeCategoriesRequired = chkMakeCategoriesRequired.Checked;
                eventSettings.MakeLocationsRequired = chkMakeLocationsRequired.Checked;
                eventSettings.UseCategoryMegaMenu = chkUseCategoryMegaMenu.Checked;
                // Template choices are saved as item text, which is the template file name that
                // LoadSettings matches on the next load.
                eventSettings.BookingConfirmationEmailTemplate = ddlBookingConfirmEmail.SelectedItem.Text;
                eventSettings.BookingAwaitingPaymentTemplate = ddlBookingAwaitingPaymentEmail.SelectedItem.Text;
                eventSettings.BookingStatusChangedEmailTemplate = ddlBookingStatusChanged.SelectedItem.Text;
                eventSettings.EventAboutToStartEmailTemplate = ddlEventAboutToStartEmailTemplate.SelectedItem.Text;
                eventSettings.UserNotificationEmailTemplate = ddlUserNotificationEmailTemplate.SelectedItem.Text;
                eventSettings.UserCertificateEmailTemplate = ddlUserGiftCertificateEmailTemplate.SelectedItem.Text;
                eventSettings.BookingAwaitingPaymentSmsTemplate = ddlBookingConfirmationAwaitingPaymentSms.SelectedItem.Text;
                eventSettings.BookingPlacedSmsTemplate = ddlBookingConfirmationSms.SelectedItem.Text;
                eventSettings.OverDuePaymentEmailTemplate = ddlOverDuePaymentEmail.SelectedItem.Text;
                eventSettings.OverDuePaymentSmsTemplate = ddlOverDuePaymentSms.SelectedItem.Text;
                eventSettings.OutputTierNamesInBookingPdf = chkBookingPdfOutputTierNames.Checked;
                eventSettings.AutoUpdateSearchFilters = chkAutoUpdateSearchFilters.Checked;
                eventSettings.BookingHeaderTemplate = ddlBookingFormHeaderTemplate.SelectedItem.Text;
                eventSettings.DefaultListViewEndDate = Int32.Parse(txtDefaultEndDate.Text);
                eventSettings.MyWishListTemplate = ddlMyWishListTemplate.SelectedItem.Text;
                eventSettings.AttractionDetailsTemplate = ddlAttractionDetailsTemplate.SelectedItem.Text;
                eventSettings.AttractionListViewTemplate = ddlAttractionListView.SelectedItem.Text;
                eventSettings.EventSummaryHoverTemplate = ddlEventDetailsHover.SelectedItem.Text;
                eventSettings.EventDetailsModalDetailsTemplate = ddlEventDetailsModalPopup.SelectedItem.Text;
                eventSettings.EventDetailsPageTemplate = ddlEventDetailsTemplate.SelectedItem.Text;
                eventSettings.EventListViewTemplate = ddlTemplateListView.SelectedItem.Text;
                eventSettings.DisplayAttractionsInRandomOrder = chkAttractionRandom.Checked;
                eventSettings.IncludeBookingPdfInConfirmationEmail = chkIncludeBookingPdfInEmail.Checked;
                eventSettings.IncludeBookingPdfToBookerOnly = chkIncludePdfToBookerOnly.Checked;
                eventSettings.IncludeIcalInConfirmationEmail = chkIncludeICalFileInBookingEmail.Checked;
                eventSettings.OnlySendConfirmationEmailToBooker = chkOnlySendConfirmationEmailToBooker.Checked;
                eventSettings.OnlySendPaymentStatusChangedEmailToBooker = chkOnlySendPaymentStatusChangedEmailToBookingUser.Checked;
                eventSettings.AutoAddNewEventsFixedPrice = chkAutoAddFixedPrice.Checked;
                // An empty box, or text that decimal.TryParse cannot read, leaves the price at 0;
                // for example "abc" saves 0.
                var fixedPrice = default(decimal);
                if (!String.IsNullOrEmpty(txtFixedPrice.Text)) decimal.TryParse(txtFixedPrice.Text, out fixedPrice);
                eventSettings.NewEventsFixedPrice = fixedPrice;
                eventSettings.SalesForcePassword = txtSalesForcePassword.Text;
                eventSettings.SalesForceSecurityToken = txtSalesForceSecurityToken.Text;
                eventSettings.SalesForceUsername = txtSalesForceUsername.Text;
                eventSettings.SalesForceSendAllUsers = chkSalesForceAllUsers.Checked;
                // When SalesForceEnabled() reports true, company name is forced on for the booker.
                // If SalesForceSendAllUsers is also set, it is forced on for additional attendees
                // too, whatever their checkboxes say.
                if (eventSettings.SalesForceEnabled()) {
                    eventSettings.RequestCompanyName = true;
                    if (eventSettings.SalesForceSendAllUsers) eventSettings.AdditionalRequstCompanyName = true;
                }
                eventSettings.GoogleMapApiKey = txtGoogleMapsApiKey.Text;
                eventSettings.DontOutputPriceTierInCsvExport = chkDontOutputTierNameCsvExport.Checked;
                eventSettings.BurstSmsApiKey = txtBurstSmsApiKey.Text;
                eventSettings.BurstSmsSecretKey = txtBurstSmsSecretKey.Text;
                eventSettings.AutoRemindOverDuePayments = chkAutoRemindOverduePayments.Checked;
                eventSettings.BookingConfirmationAdditionalAttendeeEmailTemplate = ddlBookingConfirmAdditionalAttendeeEmail.SelectedItem.Text;
                eventSettings.BookingAwaitingPaymentAdditionalAttendeeEmailTemplate = ddlBookingAwaitingPaymentAdditionalAttendeeEmail.SelectedItem.Text;
                // An empty overdue hours box falls back to 24; non-empty text must parse as an
                // integer or the save aborts.
                if (String.IsNullOrEmpty(txtOverDuePaymentsLength.Text)) eventSettings.HoursBeforeEventStartNotifyOverDue = 24;
                else eventSettings.HoursBeforeEventStartNotifyOverDue = Int32.Parse(txtOverDuePaymentsLength.Text);
                // With both BurstSms keys present, the mobile phone field is forced on regardless
                // of its checkbox.
                if (!String.IsNullOrEmpty(eventSettings.BurstSmsSecretKey) && !String.IsNullOrEmpty(eventSettings.BurstSmsApiKey))
                    eventSettings.RequestMobilePhone = true;
                // The two reminder schedulers follow their checkboxes for this portal, tab module
                // and module, while EventsPlannerScheduler is always enabled. These calls run
                // before the settings record is saved.
                var eventAboutToStartScheduler = new EventAboutToStartScheduler(null);
                eventAboutToStartScheduler.EnableDisableScheduler(chkAutoReminderUsers.Checked, PortalId, TabModuleId, ModuleId);
                var overDuePaymentReminder = new OverDueEventBookingPayments(null);
                overDuePaymentReminder.EnableDisableScheduler(chkAutoRemindOverduePayments.Checked, PortalId, TabModuleId, ModuleId);
                new EventsPlannerScheduler(null).EnableDisableScheduler(true, PortalId, TabModuleId, ModuleId);

                // DefaultCountry was assigned earlier in this method, so IsDefaultCountryInUSA is
                // read after the new country is set. The state list supplies the region in that
                // case and the text box otherwise.
                if (eventSettings.IsDefaultCountryInUSA) eventSettings.DefaultRegion = ddlDefaultRegion.SelectedItem.Text;
                else eventSettings.DefaultRegion = txtDefaultRegion.Text;
                // StoreCountry is assigned first so that the IsStoreLocatedInUs check on the next
                // line sees the new value.
                eventSettings.StoreCountry = ddlStoreCountry.SelectedItem.Text;
                if (eventSettings.IsStoreLocatedInUs) eventSettings.StoreRegion = ddlStoreRegion.SelectedItem.Text;
                else eventSettings.StoreRegion = txtStoreRegion.Text;
                // VAT mode is used when TaxVatController.IsCountryInEu accepts the selected store
                // country's value, and tax mode otherwise.
                if ((EventPlannerModule.BLL.Tax.TaxVatController.IsCountryInEu(ddlStoreCountry.SelectedItem.Value))) eventSettings.TaxOrVatMode = VatTaxMode.vat;
                else eventSettings.TaxOrVatMode = VatTaxMode.tax;

                // Each chosen role goes into rolesToKeep. Each cleared role that held a positive
                // id goes into rolesToRemove, and its setting becomes -1. Example:
                // ManageEventsRoleId was 5 and is now none, while the bookings role is 5. Then 5
                // is in both lists, so it is not removed and its permission is only re-ensured.
                var rolesToKeep = new List<int>();
                var rolesToRemove = new List<int>();
                if (ddlManageEventsRole.SelectedIndex > 0) {
                    eventSettings.ManageEventsRoleId = int.Parse(ddlManageEventsRole.SelectedItem.Value);
                    rolesToKeep.Add(eventSettings.ManageEventsRoleId);
                }
                else {
                    if (eventSettings.ManageEventsRoleId > 0) {
                        rolesToRemove.Add(eventSettings.ManageEventsRoleId);
                    }
                    eventSettings.ManageEventsRoleId = -1;
                }

                if (ddlManageAdminRole.SelectedIndex > 0) {
                    eventSettings.ManageEventAdminRoleId = int.Parse(ddlManageAdminRole.SelectedItem.Value);
                    rolesToKeep.Add(eventSettings.ManageEventAdminRoleId);
                }
                else {
                    if (eventSettings.ManageEventAdminRoleId > 0) rolesToRemove.Add(eventSettings.ManageEventAdminRoleId);
                    eventSettings.ManageEventAdminRoleId = -1;
                }

                if (ddlBookingRole.SelectedIndex > 0) {
                    eventSettings.ManageBookingsRoleId = int.Parse(ddlBookingRole.SelectedItem.Value);
                    rolesToKeep.Add(eventSettings.ManageBookingsRoleId);
                }
                else {
                    if (eventSettings.ManageBookingsRoleId > 0) rolesToRemove.Add(eventSettings.ManageBookingsRoleId);
                    eventSettings.ManageBookingsRoleId = -1;
                }

                if (ddlAddEventsOnly.SelectedIndex > 0) {
                    eventSettings.AddEventsOnlyRoleId = int.Parse(ddlAddEventsOnly.SelectedItem.Value);
                    rolesToKeep.Add(eventSettings.AddEventsOnlyRoleId);
                }
                else {
                    if (eventSettings.AddEventsOnlyRoleId > 0) rolesToRemove.Add(eventSettings.AddEventsOnlyRoleId);
                    eventSettings.AddEventsOnlyRoleId = -1;
                }

                // A role is removed only when no remaining role setting still uses it; Distinct
                // keeps the same id from being handled twice.
                foreach (int roleId in rolesToRemove.Distinct()) {
                    if (!rolesToKeep.Contains(roleId)) RemovePermissionRole(roleId);
                }

                // AddModulePermissionRole skips roles that already have the entry, so repeated
                // saves add nothing new.
                foreach (int roleId in rolesToKeep.Distinct()) {
                    AddModulePermissionRole(roleId);
                }

                var eventPlannerPortalSetting = new EventPlannerPortalSetting(PortalId);
                // The - None - item maps to null, the same form that is stored for no stemmer.
                string value = ddlLuceneStemmer.SelectedValue == "- None -" ? null : ddlLuceneStemmer.SelectedValue;
                // Compared before the new value is assigned, so reindexing happens only on an
                // actual change. Stored null with English selected triggers it; English to English
                // does not.
                bool needsReindexing = eventPlannerPortalSetting.SearchStemmerFilter != value;
                if (ddlLuceneStemmer.SelectedValue == "- None -") {
                    eventPlannerPortalSetting.SearchStemmerFilter = null;
                }
                else {
                    eventPlannerPortalSetting.SearchStemmerFilter = ddlLuceneStemmer.SelectedValue;
                }
                // The portal setting is saved before reindexing, and then both events and
                // attractions are rebuilt for the whole portal.
                eventPlannerPortalSetting.Save();
                if (needsReindexing) {
                    new LuceneSearchIndexer(PortalId, HttpContext.Current, null).ReindexAllEvents();
                    new EventPlannerModule.Lucene.AttractionSearch.LuceneSearchIndexer(PortalId, HttpContext.Current, null).ReindexAllAttractions();
                }
                // Clears the cached module permissions for this tab after the permission edits
                // above.
                DotNetNuke.Common.Utilities.DataCache.ClearModulePermissionsCache(TabId);
                // The single persist of the EventSettings built above, for this module and portal.
                EventController.InsertUpdateEventSettings(eventSettings, ModuleId, PortalId);

                // After saving, an anonymous account is created only when anonymous sign-up is on
                // and GetEventPlannerAnonUser(false) returns null.
                if (chkAllowAnonUsersToSignUpForEvent.Checked && eventSettings.GetEventPlannerAnonUser(false) == null)
                    eventSettings.CreateEventPlannerAnonUser(PortalSettings);
            }
            catch (Exception exc) {
                // Reports the error through DNN's module exception handling; changes made before
                // the failure, such as scheduler or permission edits, are not undone.
                Exceptions.ProcessModuleLoadException(this, exc);
            }
        }

        /// <summary>
        /// Grants roleId permission id 2 on this module with AllowAccess true. If an entry for that
        /// role and permission already exists, nothing is added or saved.
        /// </summary>
        private void AddModulePermissionRole(int roleId) {
            var moduleController = new ModuleController();
            var module = moduleController.GetModule(ModuleId, TabId);
            var perms = module.ModulePermissions;
            if (perms.Where(x => x.RoleID == roleId && x.PermissionID == 2).Count() == 0) {
                var mpi = new ModulePermissionInfo();
                mpi.AllowAccess = true;
                mpi.PermissionID = 2;
                mpi.ModuleID = ModuleId;
                mpi.RoleID = roleId;
                perms.Add(mpi);
                module.ModulePermissions = perms;
                ModulePermissionController.SaveModulePermissions(module);
            }
        }

        /// <summary>
        /// Removes only the entries that pair roleId with permission id 2. Every other entry,
        /// including that role's other permissions, is copied into a new collection. If no such
        /// entry exists, nothing is saved.
        /// </summary>
        private void RemovePermissionRole(int roleId) {
            var moduleController = new ModuleController();
            var module = moduleController.GetModule(ModuleId, TabId);
            var perms = module.ModulePermissions;
            if (perms.Where(x => x.RoleID == roleId && x.PermissionID == 2).Count() > 0) {
                var newperms = new ModulePermissionCollection();
                foreach (ModulePermissionInfo mpi in perms) {
                    if (mpi.RoleID != roleId || mpi.PermissionID != 2)
                        newperms.Add(mpi);
                }

                module.ModulePermissions = newperms;
                ModulePermissionController.SaveModulePermissions(module);
            }
        }

        #endregion
        #endregion
        #region Protected Methods
        /// <summary>
        /// Installs the site map provider, then recomputes button and label visibility from the
        /// installed check, the same way LoadSettings does.
        /// </summary>
        protected void btnInstallSiteMap_Click(object sender, EventArgs e) {
            EventSettings.InstallSiteMapProvider();
            btnInstallSiteMap.Visible = !EventSettings.IsSiteMapProviderInstalled();
            lblSiteMapAlreadyInstalled.Visible = !btnInstallSiteMap.Visible;
        }

        /// <summary>
        /// Re-evaluates which store region input is shown whenever the store country selection
        /// changes.
        /// </summary>
        protected void ddlStoreCountry_SelectedIndexChanged(object sender, EventArgs e) {
            LocalizeStoreRegion();
        }

        protected void ddlDefaultCountry_SelectedIndexChanged(object sender, EventArgs e) {
            LocalizeRegion();
        }

        /// <summary>
        /// The United States, matched by display text ignoring case, gets the state drop-down with
        /// the required validator off. Any other country gets the free-text box with rfStoreRegion
        /// enabled.
        /// </summary>
        private void LocalizeStoreRegion() {
            if (ddlStoreCountry.SelectedItem.Text.Equals("united states", System.StringComparison.CurrentCultureIgnoreCase)) {
                ddlStoreRegion.Visible = true;
                txtStoreRegion.Visible = false;
                rfStoreRegion.Enabled = false;
            }
            else {
                ddlStoreRegion.Visible = false;
                txtStoreRegion.Visible = true;
                rfStoreRegion.Enabled = true;
            }
        }

        /// <summary>
        /// Same switch for the default region, with no validator to toggle.
        /// </summary>
        private void LocalizeRegion() {
            if (ddlDefaultCountry.SelectedItem.Text.Equals("united states", System.StringComparison.CurrentCultureIgnoreCase)) {
                ddlDefaultRegion.Visible = true;
                txtDefaultRegion.Visible = false;
            }
            else {
                ddlDefaultRegion.Visible = false;
                txtDefaultRegion.Visible = true;
            }
        }
        #endregion
    }
}
