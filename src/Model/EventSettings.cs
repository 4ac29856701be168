/*
 * Holds one module instance's settings: display options, template texts, role ids, registration
 * form fields, email and SMS options, tax, currency and per-gateway payment settings. Besides the
 * stored values it derives a few answers from them, such as whether reCAPTCHA applies, which
 * PayPal gateway is used and the culture prices are formatted with. Its methods combine the admin
 * email addresses and check offline-payment roles against the current user. They also find or
 * create the portal's anonymous booking user, build an SMTP client from the mail settings, and
 * read or register the module's sitemap provider in web.config.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Net.Mail;
using System.Web.Hosting;
using System.Xml;
using System.Xml.Serialization;
using DotNetNuke.Common;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;
using EventPlannerModule.BLL.Tax;
using EventPlannerModule.Providers.Checkout.EwayDirectPayments;
using EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit;
using EventPlannerModule.Providers.Checkout.PaperlessTransactions;
using EventPlannerModule.Providers.Checkout.PaymentExpressPxPay;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;
using EventPlannerModule.Providers.Checkout.AuthorizeNet;
using EventPlannerModule.Providers.Checkout.PayPalPayFlow;
using EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax;
using EventPlannerModule.Providers.Checkout.Stripe;
using EventPlannerModule.Providers.Checkout.Vanco;
using EventPlannerModule.Providers.Checkout.VirtualMerchant;
using EventPlannerModule.Providers.Checkout.PayPalStandard;
using EventPlannerModule.Providers.Checkout.SagePayForm;
using EventPlannerModule.Providers.Checkout.DirectOneHostedPayment;

namespace EventPlannerModule.Model
{
    /// <summary>
    /// The settings of one instance of the module. They are kept as XML in the host's settings of the tab module
    /// (see EventController.GetEventSettingsByTabModuleId and InsertUpdateEventSettings), so every stored value is a
    /// public read/write property; computed values are read-only.
    /// </summary>
    public class EventSettings
    {
        /// <summary>The name, without extension, of a booking's PDF attachment</summary>
        public const string BookingPdfFileName = "Booking";

        /// <summary>The name, without extension, of a booking's iCal attachment</summary>
        public const string IcalFileName = "Event";

        /// <summary>
        /// The user name the anonymous booking user is both looked up and created under;
        /// GetEventPlannerAnonUser finds the account only because CreateEventPlannerAnonUser uses
        /// this same name.
        /// </summary>
        private const string AnonUserName = "EventPlannerAnonymousUser";
        /// <summary>
        /// Matched against the name attribute by IsSiteMapProviderInstalled and written by
        /// InstallSiteMapProvider, so the two must agree or installing would add a second entry.
        /// </summary>
        private const string SiteMapProviderName = "EventPlannerSiteMapProvider";

        /// <summary>
        /// Leaves each property at its initializer or type default: role ids -1, reminder hours 24,
        /// currency USD, reCAPTCHA score 0.7, an empty offline role list, false flags, and null for
        /// strings and gateway settings.
        /// </summary>
        public EventSettings()
        {
        }

        /// <summary>
        /// Sets six values; every other property keeps the defaults the parameterless constructor
        /// would give.
        /// </summary>
        public EventSettings(int tabModuleId, bool displayRssFeed, string rssFeedTitle, string rssFeedDescription, DefaultCalanderView defaultCalenderView, bool userNotifications)
        {
            TabModuleId = tabModuleId;
            DisplayRssFeed = displayRssFeed;
            RssFeedTitle = rssFeedTitle;
            RssFeedDescription = rssFeedDescription;
            DefaultCalenderView = defaultCalenderView;
            UserNotifications = userNotifications;
        }

        /// <summary>
        /// The tab module these settings belong to.
        /// </summary>
        public int TabModuleId { get; set; }

        #region Display

        /// <summary>
        /// When unset, this is calendar and the next one is month, the first member of each enum.
        /// </summary>
        public DefaultView DefaultView { get; set; }
        public DefaultCalanderView DefaultCalenderView { get; set; }
        public bool DisplayRssFeed { get; set; }
        public string RssFeedTitle { get; set; }
        public string RssFeedDescription { get; set; }
        public bool UserNotifications { get; set; }
        public bool HideEventWhenFullyBooked { get; set; }
        public bool DisableEventModalPopup { get; set; }
        public bool DisplayDefaultImage { get; set; }
        public bool DisplayIconsOnSignUpPage { get; set; }
        public bool DisplayCategoryColorKey { get; set; }
        public bool DisplayAttractionsInRandomOrder { get; set; }
        public bool EnableResponsiveLayout { get; set; }
        public bool UseCategoryMegaMenu { get; set; }
        public bool HidePriceFilters { get; set; }
        public bool AutoUpdateSearchFilters { get; set; }
        public bool AllowUserWishlist { get; set; }
        public bool UseDropDownListForQuantity { get; set; }
        public string DefaultEventColor { get; set; }
        public string DefaultEventTextColor { get; set; }
        public int DefaultListViewEndDate { get; set; }
        public int ThumbnailImageWidth { get; set; }
        public int MediumImageWidth { get; set; }
        public int LargeImageWidth { get; set; }
        public string GoogleMapApiKey { get; set; }

        #endregion

        #region Templates

        /// <summary>
        /// Template texts are null when nothing is stored for them.
        /// </summary>
        public string EventListViewTemplate { get; set; }
        public string EventDetailsPageTemplate { get; set; }
        public string EventDetailsModalDetailsTemplate { get; set; }
        public string EventSummaryHoverTemplate { get; set; }
        public string AttractionDetailsTemplate { get; set; }
        public string AttractionListViewTemplate { get; set; }
        public string MyWishListTemplate { get; set; }
        public string BookingHeaderTemplate { get; set; }
        public string BookingConfirmationEmailTemplate { get; set; }
        public string BookingConfirmationAdditionalAttendeeEmailTemplate { get; set; }
        public string BookingAwaitingPaymentTemplate { get; set; }
        public string BookingAwaitingPaymentAdditionalAttendeeEmailTemplate { get; set; }
        public string BookingStatusChangedEmailTemplate { get; set; }
        public string EventAboutToStartEmailTemplate { get; set; }
        public string UserNotificationEmailTemplate { get; set; }
        public string UserCertificateEmailTemplate { get; set; }
        public string OverDuePaymentEmailTemplate { get; set; }
        public string BookingPlacedSmsTemplate { get; set; }
        public string BookingAwaitingPaymentSmsTemplate { get; set; }
        public string OverDuePaymentSmsTemplate { get; set; }

        #endregion

        #region Roles and event administration

        /// <summary>
        /// The role ids start at -1, not 0, when no value is stored.
        /// </summary>
        public int ManageEventsRoleId { get; set; } = -1;
        public int ManageEventAdminRoleId { get; set; } = -1;
        public int ManageBookingsRoleId { get; set; } = -1;
        public int AddEventsOnlyRoleId { get; set; } = -1;
        public bool AddUserOnlyEventsRequireModeration { get; set; }
        public bool ModerateAttractions { get; set; }
        public bool MakeCategoriesRequired { get; set; }
        public bool MakeLocationsRequired { get; set; }
        public bool DefaultAllowReviews { get; set; }
        public bool DefaultAllowRegistration { get; set; }
        public bool UseTwelveHourTimeFormat { get; set; }
        public bool AutoCopyEventStartDate { get; set; }
        public bool AutoAddNewEventsFixedPrice { get; set; }
        public decimal NewEventsFixedPrice { get; set; }

        #endregion

        #region Registration form

        public bool AllowAnonymousUserToRegisterForEvents { get; set; }
        public bool AutoCreateAnonUsersAccountAfterCheckout { get; set; }
        public bool EnsureRegistrationEmailAddressUnique { get; set; }
        public bool CompleteRegistrationFormForAllAttendees { get; set; }
        public bool DoNotIncludeFormCompleterAsAttendee { get; set; }
        public bool MustAgreeToTermsAndConditions { get; set; }
        public bool RequestAdditionalInformation { get; set; }
        public bool RequestTitle { get; set; }
        public bool RequestCompanyName { get; set; }
        public bool RequestAddress1 { get; set; }
        public bool RequestAddress2 { get; set; }
        public bool RequestCity { get; set; }
        public bool RequestRegion { get; set; }
        public bool RequestCountry { get; set; }
        public bool RequestZipcode { get; set; }
        public bool RequestTelephone { get; set; }
        public bool RequestMobilePhone { get; set; }
        public bool RequestFaxNumber { get; set; }
        public bool AdditionalRequestTitle { get; set; }
        public bool AdditionalRequstCompanyName { get; set; }
        public bool AdditionalRequestEmail { get; set; }
        public bool AdditionalRequestAddress1 { get; set; }
        public bool AdditionalRequestAddress2 { get; set; }
        public bool AdditionalRequestCity { get; set; }
        public bool AdditionalRequestRegion { get; set; }
        public bool AdditionalRequestCountry { get; set; }
        public bool AdditionalRequestZipcode { get; set; }
        public bool AdditionalRequestTelephone { get; set; }
        public bool AdditionalRequestMobile { get; set; }
        public bool AdditionalRequestFax { get; set; }
        public string DefaultCountry { get; set; }
        public string DefaultRegion { get; set; }
        public string GoogleRecaptchaSiteKey { get; set; }
        public string GoogleRecaptchaSecretKey { get; set; }
        /// <summary>
        /// Defaults to 0.7 when no value is stored.
        /// </summary>
        public double GoogleRecaptchaMinScore { get; set; } = 0.7;

        #endregion

        #region Emails, SMS and documents

        /// <summary>
        /// Combined with AdditionalEmailAddresses and the event's own addresses by
        /// AdminEmailAddresses; any of the separators that method splits on may be used inside
        /// these values.
        /// </summary>
        public string AdminEmailAddress { get; set; }
        public string AdditionalEmailAddresses { get; set; }
        public bool OnlySendConfirmationEmailToBooker { get; set; }
        public bool OnlySendPaymentStatusChangedEmailToBooker { get; set; }
        public bool IncludeBookingPdfInConfirmationEmail { get; set; }
        public bool IncludeBookingPdfToBookerOnly { get; set; }
        public bool IncludeIcalInConfirmationEmail { get; set; }
        public bool AutoEmailUserAReminder { get; set; }
        /// <summary>
        /// This and HoursBeforeEventStartNotifyOverDue default to 24 when nothing is stored.
        /// </summary>
        public int HoursBeforeEventStarts { get; set; } = 24;
        public bool AutoRemindOverDuePayments { get; set; }
        public int HoursBeforeEventStartNotifyOverDue { get; set; } = 24;
        public string BurstSmsApiKey { get; set; }
        public string BurstSmsSecretKey { get; set; }
        public string BookingPdfIconId { get; set; }
        public string BookingPdfHeaderText { get; set; }
        public string BookingPdfFooterText { get; set; }
        public bool OutputTierNamesInBookingPdf { get; set; }
        public string CertificatePdfIconId { get; set; }
        public string CertificatePdfHeaderText { get; set; }
        public string CertificatePdfFooterText { get; set; }
        public bool DontOutputPriceTierInCsvExport { get; set; }
        public string SalesForceUsername { get; set; }
        public string SalesForcePassword { get; set; }
        public string SalesForceSecurityToken { get; set; }
        public bool SalesForceSendAllUsers { get; set; }

        #endregion

        #region Tax and VAT

        /// <summary>
        /// Compared with United States and Canada by IsCountry, ignoring case, for
        /// IsStoreLocatedInUs and IsStoreLocatedInCanada.
        /// </summary>
        public string StoreCountry { get; set; }
        public string StoreRegion { get; set; }
        public VatTaxMode TaxOrVatMode { get; set; }
        public TaxOptions TaxMode { get; set; }
        public decimal TaxRate { get; set; }
        public decimal StandardVatRate { get; set; }
        public decimal ReducedVatRate { get; set; }
        public decimal ZeroVatRate { get; set; }

        #endregion

        #region Payments

        /// <summary>
        /// Defaults to USD; its value picks the currency symbol of LocalFormat.
        /// </summary>
        public ModuleCurrency Currency { get; set; } = ModuleCurrency.USD;
        public bool ForceSSlAtCheckout { get; set; }
        public decimal OnlineBookingSurcharge { get; set; }
        public bool AcceptOfflinePayment { get; set; }
        public bool DeductOfflinePaymentSeatsInstantly { get; set; }
        /// <summary>Names of the roles that may pay offline; none means everyone may</summary>
        public List<string> OfflinePaymentRoles { get; set; } = new List<string>();
        public bool AcceptPaypalStandard { get; set; }
        /// <summary>The PayPal gateway used when PayPal is accepted: PayPalCheckout, or the legacy PayPalStandard</summary>
        public string PayPalWalletProvider { get; set; }
        public bool CustomPaymentGateway { get; set; }
        public bool AcceptAuthorizeNet { get; set; }
        public bool AcceptDirectOneHostedPayment { get; set; }
        public bool AcceptEwayDirectPayments { get; set; }
        public bool AcceptHeartLandSecureSubmit { get; set; }
        public bool AcceptPaperlessPayments { get; set; }
        public bool AcceptPayPalPayFlow { get; set; }
        public bool AcceptPaymentExpressPxPay { get; set; }
        public bool AcceptPineApplePaymentsTransax { get; set; }
        public bool AcceptSagePayFormPayment { get; set; }
        public bool AcceptStripePayment { get; set; }
        public bool AcceptVancoPayments { get; set; }
        public bool AcceptVirtualMerchantPayment { get; set; }
        /// <summary>
        /// The gateway settings objects have no initializer, so each is null until set.
        /// </summary>
        public PayPalCheckoutSettings PayPalCheckoutSettings { get; set; }
        public EwayDirectPaymentsSettings EwayDirectPaymentsSettings { get; set; }
        public AcceptHeartLandSecureSubmitSettings HeartLandSettings { get; set; }
        public PaperlessTransactionsSettings PaperlessTransactionsSettings { get; set; }
        public PaymentExpressPxPaySettings PaymentExpressPxPaySettings { get; set; }
        public VirtualMerchantPaymentSettings VirtualMerchantSettings { get; set; }
        public PayPalPayFlowSettings PayPalPayFlowSettings { get; set; }
        public VancoSettings VancoSettings { get; set; }
        public StripePaymentSettings StripePaymentSettings { get; set; }
        public PineApplePaymentsTransaxSettings PineApplePaymentsTransaxSettings { get; set; }
        public AuthorizeNetGatewaySettings AuthorizeNetGatewaySettings { get; set; }
        public PayPalStandardSettings PayPalStandardSettings { get; set; }
        public SagePayFormSettings SagePayFormSettings { get; set; }
        public DirectOneSettings DirectOneSettings { get; set; }

        #endregion

        #region Computed values

        public bool UsePayPalCheckout
        {
            // Only an exact, case-sensitive match with PayPalCheckoutSettings.LegacyProviderName
            // selects the legacy gateway; any other value, including one that differs only in
            // case, selects PayPalCheckout.
            get { return PayPalWalletProvider != PayPalCheckoutSettings.LegacyProviderName; }
        }

        public bool RequiresRecaptcha
        {
            // Both keys must be non-empty; one alone gives false.
            get { return !string.IsNullOrEmpty(GoogleRecaptchaSiteKey) && !string.IsNullOrEmpty(GoogleRecaptchaSecretKey); }
        }

        public bool IsDefaultCountryInUSA
        {
            // Whole country names are compared, ignoring case; an abbreviation such as USA gives
            // false.
            get { return IsCountry(DefaultCountry, "United States"); }
        }

        public bool IsDefaultCountryCanada
        {
            get { return IsCountry(DefaultCountry, "Canada"); }
        }

        public bool IsStoreLocatedInUs
        {
            get { return IsCountry(StoreCountry, "United States"); }
        }

        public bool IsStoreLocatedInCanada
        {
            get { return IsCountry(StoreCountry, "Canada"); }
        }

        /// <summary>
        /// The culture prices are formatted with: the current culture with the module currency's symbol
        /// </summary>
        public CultureInfo LocalFormat
        {
            get
            {
                // CultureInfo.CurrentCulture may be read-only and is shared by the thread, so the
                // symbol is set on a writable clone; each read returns a new copy.
                var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                culture.NumberFormat.CurrencySymbol = CurrencySymbol(Currency);
                return culture;
            }
        }

        private static bool IsCountry(string country, string name)
        {
            // Called on the constant name, so a null country gives false instead of throwing.
            return name.Equals(country, StringComparison.CurrentCultureIgnoreCase);
        }

        private static string CurrencySymbol(ModuleCurrency currency)
        {
            // The CHF and kr symbols end with a space, unlike the others; AUD, CAD, NZD, SGD, USD
            // and XCD all fall through to the default dollar sign.
            switch (currency)
            {
                case ModuleCurrency.CHF: return "CHF ";
                case ModuleCurrency.DKK:
                case ModuleCurrency.NOK: return "kr ";
                case ModuleCurrency.EURO: return "\u20ac";
                case ModuleCurrency.GBP: return "\u00a3";
                case ModuleCurrency.INR: return "\u20b9";
                case ModuleCurrency.MYR: return "RM";
                case ModuleCurrency.ZAR: return "R";
                default: return "$";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The addresses that get the module's admin emails: the admin address, the additional addresses and the event's own
        /// admin addresses, separated by commas, semicolons or white space
        /// </summary>
        public List<string> AdminEmailAddresses(Event ev)
        {
            // string.Join turns a null part, such as a missing event or an unset setting, into an
            // empty string, which leaves empty entries between the commas.
            var all = string.Join(",", AdminEmailAddress, AdditionalEmailAddresses, ev == null ? null : ev.AdditionalAdminEmailAddress);
            return all.Split(new[] { ',', ';', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// True when the current user may pay offline: no role is named, or the user is in one of them
        /// </summary>
        public bool CanUseOfflinePayment(int portalId)
        {
            // A null or empty role list allows everyone, signed in or not.
            if (OfflinePaymentRoles == null || OfflinePaymentRoles.Count == 0) return true;
            // The user is found by the name of the current thread's principal in the given portal;
            // when none is found, the answer is false.
            var user = UserController.GetUserByName(portalId, System.Threading.Thread.CurrentPrincipal.Identity.Name);
            // Role names are matched through UserInfo.IsInRole; any one role is enough.
            return user != null && OfflinePaymentRoles.Any(user.IsInRole);
        }

        public bool AcceptingAnyOnlinePayment()
        {
            // Only the gateway flags count; AcceptOfflinePayment is left out.
            return AcceptPaypalStandard || CustomPaymentGateway || AcceptAuthorizeNet || AcceptDirectOneHostedPayment || AcceptEwayDirectPayments
                || AcceptHeartLandSecureSubmit || AcceptPaperlessPayments || AcceptPayPalPayFlow || AcceptPaymentExpressPxPay
                || AcceptPineApplePaymentsTransax || AcceptSagePayFormPayment || AcceptStripePayment || AcceptVancoPayments || AcceptVirtualMerchantPayment;
        }

        public bool SalesForceEnabled()
        {
            // Needs a user name and a password; the security token isn't checked here.
            return !string.IsNullOrEmpty(SalesForceUsername) && !string.IsNullOrEmpty(SalesForcePassword);
        }

        /// <summary>
        /// The portal's user that bookings of visitors who aren't signed in are made under; made first when asked to
        /// </summary>
        public UserInfo GetEventPlannerAnonUser(bool createIfMissing)
        {
            // The portal comes from PortalSettings.Current rather than a parameter, so this needs
            // a current portal.
            var portalSettings = PortalSettings.Current;
            var user = UserController.GetUserByName(portalSettings.PortalId, AnonUserName);
            if (user == null && createIfMissing)
            {
                // After creating, the user is looked up again by name, so the caller gets whatever
                // the store now holds.
                CreateEventPlannerAnonUser(portalSettings);
                user = UserController.GetUserByName(portalSettings.PortalId, AnonUserName);
            }
            // Returns null when the user is missing and createIfMissing is false.
            return user;
        }

        public void CreateEventPlannerAnonUser(PortalSettings portalSettings)
        {
            // The email is the portal's own address, since this account has no person behind it to
            // give one.
            var user = new UserInfo
            {
                PortalID = portalSettings.PortalId,
                Username = AnonUserName,
                FirstName = "Anonymous",
                LastName = "User",
                DisplayName = "Anonymous User",
                Email = portalSettings.Email
            };
            // The account gets a generated password that is never returned and is left unapproved.
            user.Membership.Password = UserController.GeneratePassword();
            user.Membership.Approved = false;
            UserController.CreateUser(ref user);
        }

        /// <summary>
        /// The SMTP client for the module's own emails, configured by the site's mail settings; Mono's client reads only
        /// their network part, so a pickup folder (app-relative with ~) is applied here
        /// </summary>
        public static SmtpClient GetPortalSMTPServer()
        {
            // The client is built first with its defaults from configuration; only the
            // pickup-directory settings are then set by hand.
            var client = new SmtpClient();
            var smtp = ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
            // Any other delivery method leaves the client exactly as constructed.
            if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
            {
                var folder = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                // Example: ~/App_Data/Mail is trimmed to App_Data/Mail and combined with the
                // application's root folder. Without the trim, the leading slash would make the
                // second path rooted and Path.Combine would return it alone. A path without ~ is
                // used as written.
                client.PickupDirectoryLocation = folder.StartsWith("~") ? Path.Combine(Globals.ApplicationMapPath, folder.TrimStart('~', '/')) : folder;
            }
            return client;
        }

        /// <summary>
        /// True when the site's configuration registers the module's sitemap provider
        /// </summary>
        public static bool IsSiteMapProviderInstalled()
        {
            // Only an add element with that exact name directly under
            // configuration/dotnetnuke/sitemap/providers counts; the file is read from disk on
            // each call.
            return LoadWebConfig().SelectSingleNode(string.Format("/configuration/dotnetnuke/sitemap/providers/add[@name='{0}']", SiteMapProviderName)) != null;
        }

        /// <summary>
        /// Registers the module's sitemap provider in the site's configuration, as the host's sitemap providers are
        /// </summary>
        public static void InstallSiteMapProvider()
        {
            // Returns early so repeated calls don't add a second entry.
            if (IsSiteMapProviderInstalled()) return;
            var config = LoadWebConfig();
            XmlNode node = config.DocumentElement;
            // Walks down from the root, creating dotnetnuke, sitemap and providers where missing;
            // for example, a config with dotnetnuke but no sitemap gets sitemap and providers
            // appended under it.
            foreach (var name in new[] { "dotnetnuke", "sitemap", "providers" })
                node = node.SelectSingleNode(name) ?? node.AppendChild(config.CreateElement(name));
            // The new add element is appended after any providers already listed.
            var add = (XmlElement)node.AppendChild(config.CreateElement("add"));
            add.SetAttribute("name", SiteMapProviderName);
            // The type is named with its namespace and the assembly name EventPlannerModule.
            add.SetAttribute("type", typeof(BLL.SiteMap.EventPlannerSiteMapProvider).FullName + ", EventPlannerModule");
            add.SetAttribute("providerPath", "~/DesktopModules/EventPlannerModule/");
            // Writes web.config back to disk; ASP.NET restarts the application when that file
            // changes.
            config.Save(HostingEnvironment.MapPath("~/web.config"));
        }

        private static XmlDocument LoadWebConfig()
        {
            var config = new XmlDocument();
            // Read fresh from disk on each call, so nothing is cached between the check and the
            // install.
            config.Load(HostingEnvironment.MapPath("~/web.config"));
            return config;
        }

        #endregion
    }
}
