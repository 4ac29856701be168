/*
 * Runs the event sign-up page as a series of stages. On a first load it builds one registration
 * form, or an error panel if the event can't be booked. The "register" command turns that form
 * into a saved booking and keeps its id in ViewState. An optional "guests" stage collects one form
 * per extra attendee. The summary stage offers the payment options the module settings allow.
 * Placing the booking picks one gateway from those settings and the checked radio button, passes
 * the card or cheque fields to CheckoutController, and then CompleteBooking shows a paid,
 * awaiting-payment or failed message. Requests that carry GatewayExit are returns from an external
 * gateway: they go straight to that provider's handler and then to CompleteBooking, and the form
 * is not rebuilt. A session flag stops the place-booking command from starting a second checkout
 * while one is running.
 */
using DotNetNuke.Entities.Modules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using DotNetNuke.Services.Localization;
using System.Globalization;
using EventPlannerModule.BLL;
using System.Threading;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Security.Roles;
using EventPlannerModule.BLL.Recaptcha;
using EventPlannerModule.BLL.Tax;
using Microsoft.ApplicationBlocks.Data;
using System.Data;
using EventPlannerModule.BLL.SalesForce;
using EventPlannerModule.BLL.SendEmails;
using EventPlannerModule.Providers.Checkout;
using EventPlannerModule.Providers.Checkout.PayPalStandard;
using EventPlannerModule.Data;
using EventPlannerModule.Providers.Checkout.SagePayForm;
using System.Collections;
using DotNetNuke.Services.Connections;
using System.Security.Policy;
using EventPlannerModule.Providers.Checkout.DirectOneHostedPayment;
using EventPlannerModule.Providers.Checkout.PaymentExpressPxPay;
using System.Net.Http;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;
namespace EventPlannerModule
{
    public partial class SignUpToEvent1 : EventControlBase
    {

        /// <summary>
        /// Gets the localised coupon help caption.
        /// </summary>
        /// <value>
        /// The localised coupon email help caption.
        /// </value>
        public string LocalisedCouponEmailHelpCaption
        {
            // Read from the control's resource file under lblCouponHelp each time it is accessed;
            // nothing is cached.
            get
            {
                return Localization.GetString("lblCouponHelp",
                                              LocalResourceFile);
            }
        }

        /// <summary>
        /// The order of steps matters. Recaptcha wiring comes first, then the lock reset on a first
        /// load, then either a gateway return or the normal form load, and finally the
        /// secure-connection check. Because that check runs last, the return handling or form
        /// building has already run by the time it throws; only the PayPal notify branch returns
        /// early and skips it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Added on every request, including gateway returns.
            JsLoader.AddJavascriptFile(Page, "jquery.qtip-1.0.0-rc3.min.js");
            // With recaptcha on, the proceed button first runs validateRecaptcha in the browser. A
            // false return from an OnClientClick script cancels the postback, so the server only
            // sees submits that passed that script.
            if (EventPlannerSettings.RequiresRecaptcha)
            {
                pnlGoogleRecaptcha.Visible = true;
                lnlProceedToCheckout.OnClientClick = "return validateRecaptcha();";
            }
            else
            {
                // Without recaptcha the panel is hidden and the client script is cleared, so the
                // button posts back directly. The "register" command also skips its server-side
                // token check in this case.
                pnlGoogleRecaptcha.Visible = false;
                lnlProceedToCheckout.OnClientClick = "";
            }

            // The lock is cleared only on a first (non-postback) load. A lock left behind by an
            // interrupted checkout therefore doesn't block a fresh visit in the same session,
            // while postbacks keep the lock so lnkPlaceBooking_Command can test it.
            if (!IsPostBack)
                ReleaseCheckoutLock();
            // Any request that carries GatewayExit is treated as a return from a payment gateway.
            // Provider selects the handler, and the registration form is not loaded on such
            // requests.
            if (!string.IsNullOrEmpty(Request["GatewayExit"]))
            {
                // For PayPal Standard, a "notify" exit is handled as the server-side callback. Any
                // other exit value is the buyer's browser coming back.
                if (Request["Provider"] == "PayPalPayment")
                {
                    string exit = Request["GatewayExit"];
                    if (exit.Equals("notify", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Request[] also searches form fields and cookies, but PayPalNavigation
                        // reads only the query string. The callback is handled only when "notify"
                        // is present there too.
                        var nav = new PayPalNavigation(Request.QueryString);
                        if (nav.GatewayExit.Equals("notify", StringComparison.CurrentCultureIgnoreCase))
                        {
                            PayPalStandardController controller = new PayPalStandardController(LocalResourceFile, PortalId);
                            // The callback is tied to this TabModuleId. Nothing is rendered for
                            // it; the method returns right after.
                            controller.HandleRemoteCallback(TabModuleId);
                        }

                        // Returning here ends Page_Load for the notify call, so neither the form
                        // load nor the secure-connection check runs for it.
                        return;
                    }


                    // int.TryParse writes 0 to the out value when parsing fails, so a missing or
                    // non-numeric payPalId ends up as 0, not -1.
                    int payPalId = -1;
                    int.TryParse(Request["payPalId"], out payPalId);
                    EventBooking.StoreCheckoutLoggingMessage(payPalId, "return from paypal on page load.");
                    //PayPal's notification (IPN) marks a returning booking paid: wait up to 20 seconds for it
                    for (int waited = 0; waited < 20 && exit.Equals("return", StringComparison.OrdinalIgnoreCase)
                         && EventBooking.GetUserBooking(payPalId)?.PaymentStatusName == PaymentStatus.Processing; waited++)
                        Thread.Sleep(1000);
                    // The booking is read again after the wait so CompleteBooking sees the latest
                    // status. For example, a booking still Processing after all 20 one-second
                    // polls falls to the default branch and shows the failed message. For exits
                    // other than "return", the loop ends at once.
                    this.CompleteBooking(EventBooking.GetUserBooking(payPalId), false, "");
                }
                else if (string.Equals(Request["Provider"], "PayPalCheckout",
                                       StringComparison.OrdinalIgnoreCase))
                {
                    // Only this provider name is matched without regard to case; the other
                    // branches need the exact spelling in Provider.
                    HandlePayPalCheckoutReturn();
                }
                else if (Request["Provider"] == "DirectOneHostedPayment")
                {
                    // Without payment_status this branch does nothing, and since the form isn't
                    // loaded on gateway returns, no sign-up content is built for the request.
                    if (Request["payment_status"] != null)
                    {
                        // The gateway's status, payment number and summary code are passed to the
                        // DirectOne controller against the booking id. The booking is then read
                        // again so CompleteBooking works from whatever that call stored.
                        EventPlannerModule.Providers.Checkout.DirectOneHostedPayment.DirectOneController
                                          .HandleCallBack(int.Parse(Request["bookingId"]),
                                                          Request["payment_status"],
                                                          Request["payment_number"],
                                                          Request["summary_code"]);
                      CompleteBooking(
                               EventBooking.GetUserBooking(int.Parse(Request["bookingId"])), false, "");
                    }
                }
                else if (Request["Provider"] == "SagePayForm")
                {
                    // SagePay's handler receives the booking id and the module settings. As with
                    // DirectOne, the booking is fetched fresh afterwards, so the status
                    // CompleteBooking switches on comes after the handler has run.
                    SagePayFormController.HandleCallBack(int.Parse(Request["bookingId"]), EventPlannerSettings);
                    CompleteBooking(
                        EventBooking.GetUserBooking(int.Parse(Request["bookingId"])), false, "");
                }
                else if (Request["Provider"] == "VirtualMerchant")
                {
                    // the return carries no word from the gateway: only the booker's own return completes the booking,
                    // a user's by their account, a visitor's by the cookie written before going to the gateway
                    var booking = EventBooking.GetUserBooking(int.Parse(Request["bookingId"]));
                    int cookieBookingId;
                    // Signed-in users must own the booking. For visitors the encrypted cookie must
                    // be readable and hold the same id: a cookie holding 42 completes booking 42,
                    // while 41 or no cookie shows the failed message without a booking.
                    if (HttpContext.Current.User.Identity.IsAuthenticated ? booking.UserId == UserId
                        : ReadEncryptedCookie("BookingId_" + PortalId, "BookingId", out cookieBookingId) && cookieBookingId == booking.BookingId)
                        CompleteBooking(booking, false, "");
                    else
                        this.CreatePaymentFailedMessage(null, "");
                }
                else if (Request["Provider"] == "PaymentExpressPxPay")
                {
                    // This handler receives the booking object itself rather than its id. The
                    // booking is loaded once more afterwards for CompleteBooking.
                    PaymentExpressPxPayController.HandleCallBack(
                        EventBooking.GetUserBooking(int.Parse(Request["bookingId"])), EventPlannerSettings);
                    CompleteBooking(
                        EventBooking.GetUserBooking(int.Parse(Request["bookingId"])), false, "");
                }
                else
                {
                    // Any other Provider value uses the custom checkout interface configured in
                    // the custom settings. The configured string is logged before it is used.
                    string customInterface = CustomSettings.CustomControlExists(SettingName.CustomCheckoutInterface);
                    EventBooking.StoreCheckoutLoggingMessage(int.Parse(Request["bookingId"]),
                                                             "return from gateway using custom interface");
                    EventBooking.StoreCheckoutLoggingMessage(int.Parse(Request["bookingId"]),
                                                             customInterface);
                    // The setting is split on commas. Activator.CreateInstance takes the assembly
                    // name first and the type name second, so "Ns.Type,AssemblyName" gives
                    // split[1] as the assembly and split[0] as the type.
                    string[] split = customInterface.Split(',');
                    var ash = Activator.CreateInstance(split[1], split[0]);
                    var checkoutControl = ash.Unwrap() as ICheckout;
                    string errorMessage = "";
                    // HandleRemoteCallBack returns the booking to complete and sets errorMessage.
                    // That message becomes the failure reason shown if the returned booking isn't
                    // paid or awaiting payment.
                    CompleteBooking(
                        checkoutControl.HandleRemoteCallBack(
                            EventBooking.GetUserBooking(int.Parse(Request["bookingId"])), HttpContext.Current,
                            out errorMessage), false, errorMessage);
                }
            }
            else
            {
                // Both coupon panels are shown only when the module has at least one active
                // coupon. LoadGuests hides them again for the guest stage.
                this.pnlCoupon.Visible = this.pnlCouponHeader.Visible = Coupon.GetAllModuleCoupons(ModuleId).Where(x => x.CouponActive).Count() > 0;
                LoadPage();
            }

            // Without responsive layout, the wrapper gets the epmNoBootstrap class.
            if (!EventPlannerSettings.EnableResponsiveLayout)
                epmNoBootstrap.Attributes.Add("class", "epmNoBootstrap");

            // The request counts as secure if the connection itself is HTTPS or a proxy sent
            // X-Forwarded-Proto of exactly "https"; the header comparison is ordinal and
            // case-sensitive. Over plain HTTP, each direct card gateway checked below throws when
            // it is enabled in live mode. Sandbox or test mode is allowed.
            if (!Request.IsSecureConnection && !string.Equals(Request.Headers["X-Forwarded-Proto"], "https"))
            {
                if (EventPlannerSettings.AcceptVirtualMerchantPayment &&
                    (!EventPlannerSettings.VirtualMerchantSettings.UseSandbox))
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
                if (EventPlannerSettings.AcceptAuthorizeNet && !EventPlannerSettings.AuthorizeNetGatewaySettings.IsTest)
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
                if (EventPlannerSettings.AcceptEwayDirectPayments && EventPlannerSettings.EwayDirectPaymentsSettings != null &&
                    !(EventPlannerSettings.EwayDirectPaymentsSettings.UseSandBox))
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
                if (EventPlannerSettings.AcceptPayPalPayFlow && EventPlannerSettings.PayPalPayFlowSettings != null &&
                    !(EventPlannerSettings.PayPalPayFlowSettings.UseSandbox))
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
                if (EventPlannerSettings.AcceptHeartLandSecureSubmit && EventPlannerSettings.HeartLandSettings != null && !(EventPlannerSettings.HeartLandSettings.UseSandbox))
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
                if (EventPlannerSettings.AcceptPaperlessPayments && EventPlannerSettings.PaperlessTransactionsSettings != null && !(EventPlannerSettings.PaperlessTransactionsSettings.UseSandbox))
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
                if (EventPlannerSettings.AcceptVancoPayments && EventPlannerSettings.VancoSettings != null && !(EventPlannerSettings.VancoSettings.UseSandbox))
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
                if (EventPlannerSettings.AcceptPineApplePaymentsTransax  && EventPlannerSettings.PineApplePaymentsTransaxSettings != null && !(EventPlannerSettings.PineApplePaymentsTransaxSettings.UseSandbox))
                    throw new ApplicationException(Localization.GetString("ErrorNotSecured", LocalResourceFile));
            }
        }

        /// <summary>
        /// Re-evaluated on every read from the current free spaces, so it can change between stages
        /// when other bookings take the last places. For example, 0 spaces with AllowWaitList on
        /// gives true, and 0 spaces with it off gives false. EventStartDate must have a value,
        /// because .Value throws on an empty nullable.
        /// </summary>
        private bool IsWaitList
        {
            get { return Event.NumberOfSpacesCurrentlyAvailable(EventStartDate.Value) < 1 && Event.AllowWaitList; }
        }

        /// <summary>
        /// Controls added with LoadControl have to be recreated on every request so ASP.NET can
        /// restore their posted values and raise their events. After "register", the id in
        /// ViewState makes this rebuild the guest forms instead of the single first form.
        /// </summary>
        private void LoadPage()
        {
            // If the event is missing, deleted, inactive, closed to sign-up, or the query string
            // dates don't match, the visitor is sent away through BounceUser.
            if (Event != null && Event.AllowUsersToSignUpToEvent(PortalId)
                && CorrectEventDatesFromQueryString
                && !Event.IsDeleted && Event.IsActive)
            {

                BasePage.Title = string.Format(Localization.GetString("lblPageTitle", LocalResourceFile), Event.EventName);
                if (ViewState["bookingId"] != null)
                {
                    LoadGuests(EventBooking.GetUserBooking(int.Parse(ViewState["bookingId"].ToString())));
                }
                else
                {

                    // The panel is cleared so only one first-stage form exists. Its fixed ID
                    // "RegistrationForm" has to stay the same across postbacks so posted field
                    // values map back to it.
                    pnlRegistrationForm.Controls.Clear();
                    var regForm = (RegistrationForm)LoadControl(String.Format("{0}{1}.ascx", ControlPath, "RegistrationForm"));
                    regForm.ModuleConfiguration = ModuleConfiguration;
                    regForm.ParentControl = this;
                    regForm.ID = "RegistrationForm";
                    // The form is pre-filled from the current user's details and is told whether
                    // this is a wait-list sign-up.
                    regForm.LoadControl(Event, ConvertUserToUserAddress(this.UserInfo), EventStartDate.Value, EventEndDate.Value,
                    IsWaitList);
                    pnlRegistrationForm.Controls.Add(regForm);


                    // The same button either proceeds to checkout or joins the wait list,
                    // depending on IsWaitList at load time.
                    if (!IsWaitList)
                    {
                        lnlProceedToCheckout.Text = Localization.GetString("lnlProceedToCheckout", LocalResourceFile);
                    }
                    else
                    {
                        lnlProceedToCheckout.Text = Localization.GetString("lnkJoinWaitList", LocalResourceFile);
                    }
                    // An event that is neither fixed rate nor has price tiers can't be priced, so
                    // the proceed button is hidden and an invalid-event message is shown.
                    if (!Event.IsFixedRate && Event.PriceTiers.Count() == 0)
                    {
                        pnlValidationError.Visible = true;
                        lnlProceedToCheckout.Visible = false;
                        lblResult.Text = Localization.GetString("lblInvalid", LocalResourceFile);
                    }
                    DateTime start, end;
                    // For time-limited registration, start and end come back as the allowed window
                    // and are shown in the message in the event's date format.
                    if (!Event.CanRegisterForTimeLimitedEvent(EventStartDate.Value, out start, out end))
                    {
                        pnlValidationError.Visible = true;
                        lnlProceedToCheckout.Visible = false;
                        lblResult.Text = string.Format(Localization.GetString("lblTimeLimitedInvalid", LocalResourceFile),
                                                       start.ToString(Event.PartDateFormatString,
                                                                      CultureInfo.CurrentCulture),
                                                       end.ToString(Event.PartDateFormatString,
                                                                    CultureInfo.CurrentCulture));
                    }

                    // Each failed check writes lblResult in turn, so when several fail only the
                    // last message shows. The past-event text overrides the sign-in text, which
                    // overrides the time-window and pricing texts.
                    if (!EventPlannerSettings.AllowAnonymousUserToRegisterForEvents &&
                        !HttpContext.Current.User.Identity.IsAuthenticated)
                    {
                        pnlValidationError.Visible = true;
                        lnlProceedToCheckout.Visible = false;
                        lblResult.Text = Localization.GetString("lblNeedToSignIn", LocalResourceFile);
                    }
                    // Server time is converted to portal local time before comparing it with the
                    // event start. Time-limited events skip this check and rely on the window
                    // check above.
                    if (DateTimeHelper.FormatDateTimeToPortalLocalTime(DateTime.Now, PortalSettings) >= EventStartDate.Value && !Event.IsTimeLimitedRegistration)
                    {
                        pnlValidationError.Visible = true;
                        lnlProceedToCheckout.Visible = false;
                        lblResult.Text = Localization.GetString("lblEventInPast", LocalResourceFile);
                    }
                }
            }
            else
            {
                // Reached when any gate condition above fails.
                BounceUser();
            }
        }
        /// <summary>
        /// Works in three steps: it clears all payment radios, then sets each one's visibility from
        /// the module settings followed by the event's own switches, then checks the first visible
        /// option in a fixed priority. Called from BookingSummary only when something is owed.
        /// </summary>
        private void InitializePaymentGateways()
        {
            rdPaypal.Checked = rdOnlinePayment.Checked = rdOfflinePayment.Checked = rdDirectOneHostedPayment.Checked = rdCustomPaymentGateway.Checked = false;
            // Offline payment needs both the module setting and the portal-level
            // CanUseOfflinePayment check, and the event can switch it off as well.
            rdOfflinePayment.Visible = EventPlannerSettings.AcceptOfflinePayment && EventPlannerSettings.CanUseOfflinePayment(PortalId);

            if (rdOfflinePayment.Visible && Event.DisableOfflinePayment)
                rdOfflinePayment.Visible = false;

            rdOfflinePayment.Text = Localization.GetString("rdOfflinePayment", LocalResourceFile);
            // With Heartland enabled, the offline radio becomes the Heartland eCheck option and is
            // made visible. Otherwise the eCheck input controls are removed from the page.
            if (EventPlannerSettings.AcceptHeartLandSecureSubmit)
            {
                rdOfflinePayment.Text = Localization.GetString("rdHeartLandEcheck", LocalResourceFile);
                rdOfflinePayment.Visible = true;
            }
            else
                heartLandPaymentEcheque.Controls.Clear();


            // One radio stands for every direct card gateway. Which of them is actually charged is
            // decided later in lnkPlaceBooking_Command, by the first enabled one in its order.
            rdOnlinePayment.Visible = (EventPlannerSettings.AcceptAuthorizeNet ||
                                       EventPlannerSettings.AcceptEwayDirectPayments ||
                                       EventPlannerSettings.AcceptPayPalPayFlow ||
                                       EventPlannerSettings.AcceptHeartLandSecureSubmit ||
                                       EventPlannerSettings.AcceptStripePayment ||
                                       EventPlannerSettings.AcceptVirtualMerchantPayment ||
                                       EventPlannerSettings.AcceptPaperlessPayments ||
                                       EventPlannerSettings.AcceptVancoPayments ||
                                       EventPlannerSettings.AcceptPineApplePaymentsTransax);

            if (EventPlannerSettings.AcceptStripePayment)
            {
                // Stripe's client script panel is shown only when Stripe is enabled; the card
                // fields then yield a token rather than a number.
                pnlStripeJs.Visible = true;
            }

            rdPaypal.Visible = imgPayPal.Visible =
                               EventPlannerSettings.AcceptPaypalStandard;

            // A single radio also covers the three hosted-page gateways. The order SagePay, then
            // PaymentExpress, then DirectOne decides which one is used when placing the booking.
            rdDirectOneHostedPayment.Visible = (EventPlannerSettings.AcceptDirectOneHostedPayment ||
                                                EventPlannerSettings.AcceptSagePayFormPayment ||
                                                EventPlannerSettings.AcceptPaymentExpressPxPay);
            rdCustomPaymentGateway.Visible = EventPlannerSettings.CustomPaymentGateway;


            // An event that disables online payment hides every option except offline.
            if (Event.DisableOnlinePayment)
                rdCustomPaymentGateway.Visible = rdOnlinePayment.Visible = imgPayPal.Visible = rdDirectOneHostedPayment.Visible = rdPaypal.Visible = false;
            // When no option is left visible, a not-configured message replaces the place-booking
            // link, so the booking can't be placed from this page.
            if (!rdOfflinePayment.Visible && !rdOnlinePayment.Visible && !rdPaypal.Visible && !rdDirectOneHostedPayment.Visible && !rdCustomPaymentGateway.Visible)
            {
                pnlCCFail.Visible = true;
                lblGatewayNotConfiged.Text = Localization.GetString("lblGatewayNotConfiged", LocalResourceFile);
                lnkPlaceBooking.Visible = false;
            }
            else
            {
                // The first visible option is checked in this priority: direct card, PayPal,
                // hosted page, custom gateway, offline.
                if (rdOnlinePayment.Visible)
                    rdOnlinePayment.Checked = true;
                else if (rdPaypal.Visible)
                    rdPaypal.Checked = true;
                else if (rdDirectOneHostedPayment.Visible)
                    rdDirectOneHostedPayment.Checked = true;
                else if (rdCustomPaymentGateway.Visible)
                    rdCustomPaymentGateway.Checked = true;
                else if (rdOfflinePayment.Visible)
                    rdOfflinePayment.Checked = true;

                // Browser autocomplete is turned off for the card number and CVV fields.
                txtNumber.Attributes.Add("autocomplete", "off");
                txtVer.Attributes.Add("autocomplete", "off");
                imgCreditCardLogo.ImageUrl = DotNetNuke.Common.Globals.ResolveUrl("~/Desktopmodules/eventplannermodule/images/cc_logos.png");
                imgPayPal.ImageUrl = DotNetNuke.Common.Globals.ResolveUrl("~/Desktopmodules/eventplannermodule/images/paypalicon.gif");
                imgCreditCardLogo.AlternateText = Localization.GetString("creditCardLogoAlt.Text", LocalResourceFile);
                lblCvvHelp.Text = string.Format(Localization.GetString("cvvHelp.Text", LocalResourceFile), DotNetNuke.Common.Globals.ResolveUrl("~/Desktopmodules/eventplannermodule/images/rearcvv.png"), DotNetNuke.Common.Globals.ResolveUrl("~/Desktopmodules/eventplannermodule/images/frontcvv.png"));

                // The year list is filled only once. ViewState keeps its items across postbacks,
                // and it holds ten years starting with the current one (year Y through Y+9).
                if (ddlYear.Items.Count == 0)
                {
                    for (int i = DateTime.Now.Year; i < DateTime.Now.Year + 10; i++)
                    {
                        ddlYear.Items.Add(new ListItem(i.ToString(), i.ToString()));

                    }
                }

            }
        }

        /// <summary>
        /// Returns an empty string when the settings or the Stripe settings object are absent.
        /// </summary>
        protected string StripeApiKey
        {
            get
            {
                if (EventPlannerSettings != null && EventPlannerSettings.StripePaymentSettings != null)
                    return EventPlannerSettings.StripePaymentSettings.ApiKey;
                return "";
            }
        }

        protected void rpAdditionalGuests_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // The repeater header reads "attendees" when the form completer isn't counted as an
            // attendee, and "additional attendees" otherwise.
            if (e.Item.ItemType == ListItemType.Header)
            {
                //Find the literal and replace
                var lblHeader = (Label)e.Item.FindControl("lblHeader");
                if (EventPlannerSettings.DoNotIncludeFormCompleterAsAttendee)
                    lblHeader.Text = Localization.GetString("lblAttendees", LocalResourceFile);
                else
                    lblHeader.Text = Localization.GetString("lblAdditionalAttendees", LocalResourceFile);
            }

        }
        /// <summary>
        /// Switches from the sign-up panel to the confirmation panel and fills the guest list,
        /// coupon, tax label and the amounts. It offers payment options only when the grand total
        /// is above zero.
        /// </summary>
        private void BookingSummary(EventBooking book)
        {
            pnlSignUpToEvent.Visible = false;
            pnlConfirmBookingDetails.Visible = true;
            if (book.HasAdditionalBookingGuests)
            {
                rpAdditionalGuests.DataSource = book.BookingGuests;
                rpAdditionalGuests.DataBind();
            }
            // Shows "--" when the booking used no coupon.
            if (book.UsingCouponCode)
                lblCouponCodeUsed.Text = book.CouponCode;
            else
                lblCouponCodeUsed.Text = "--";
            // The label follows the module's tax-or-VAT mode; the amount shown is the same Tax
            // field either way.
            if (EventPlannerSettings.TaxOrVatMode == VatTaxMode.tax)
                lblVatTaxLabel.Text = Localization.GetString("lblTax", LocalResourceFile);
            else
                lblVatTaxLabel.Text = Localization.GetString("lblVat", LocalResourceFile);

            // All amounts are formatted as currency with the module's LocalFormat provider, so the
            // symbol and separators follow that setting rather than the thread culture.
            lblTax.Text = book.Tax.ToString("C", EventPlannerSettings.LocalFormat);

            lblSubtotal.Text = book.TotalCost.ToString("C", EventPlannerSettings.LocalFormat);
            lblDiscount.Text = book.DiscountAmount.ToString("C", EventPlannerSettings.LocalFormat);
            lblTotalCost.Text = book.GrandTotal.ToString("C", EventPlannerSettings.LocalFormat);

            // A grand total of zero or less leaves every payment radio hidden. Placing such a
            // booking then goes through the FreePayment gateway.
            if (book.GrandTotal > 0)
            {
                InitializePaymentGateways();
                if (EventPlannerSettings.OnlineBookingSurcharge > 0)
                {
                    //Add surcharge
                    decimal surcharge = book.OnlineBookingSurcharge(EventPlannerSettings.OnlineBookingSurcharge);
                    // The surcharge is added to the in-memory booking only, to show the
                    // alternative totals; nothing is saved here. For example, a TotalCost of 100
                    // and a surcharge of 3 give tax recalculated on 103, and with a discount of 10
                    // the total shown is 103 + tax - 10. The surcharge is stored only when the
                    // booking is placed with a non-offline option.
                    book.TotalCost += surcharge;
                    decimal tax = TaxVatController.CalculateBookingVatOrTax(book, EventPlannerSettings, ModuleId);
                    decimal total = book.TotalCost + tax - book.DiscountAmount;
                    lblTaxSurcharge.Text = tax.ToString("C", EventPlannerSettings.LocalFormat);
                    lblTotalCostSurcharge.Text = total.ToString("C", EventPlannerSettings.LocalFormat);
                    lblOnlineSurchargeCost.Text = surcharge.ToString("C", EventPlannerSettings.LocalFormat);
                }
            }
            else
            {
                rdOnlinePayment.Visible = imgPayPal.Visible = rdPaypal.Visible = rdDirectOneHostedPayment.Visible = rdCustomPaymentGateway.Visible = rdOfflinePayment.Visible = false;
            }
            // The customer's full name goes on the first line, followed by the billing address
            // rendered as HTML.
            lblBookingAddress.Text = string.Format("{0}<br />{1}", book.CustomerNameFull, book.BillingAddress.ToHtml(false));
            lblSummaryEmailAddress.Text = book.BillingAddress.EmailAddress;
            lblEventName.Text = string.Format(Localization.GetString("lblEventName", LocalResourceFile), book.Event.EventName);
            lblNumberOfPlaces.Text = book.AttendeesStringFormatted;
            lblStartAndEndDate.Text = string.Format(Localization.GetString("lblStartAndEndDate", LocalResourceFile),
                book.Event.FormatDate(book.EventStartDate), book.Event.FormatDate(book.EventEndDate));
            lblUserQuestions.Text = book.AnswersToHtml;
            // The time-zone line appears only when the event yields a non-empty abbreviation for
            // the start date.
            string timeZoneAbbreviation = book.EventStartDate.DateTimeZoneAbbreviation(book.Event);
            if (!string.IsNullOrEmpty(timeZoneAbbreviation))
            {
                lblTimeZone.Visible = true;
                lblTimeZone.Text = string.Format(Localization.GetString("lblTimeZoneInfo.Text", LocalResourceFile), timeZoneAbbreviation);
            }
        }

        /// <summary>
        /// Short form that always marks the coupon and creates the lead.
        /// </summary>
        private void CompleteBooking(EventBooking booking, bool sendEmail, String failReason)
        {
            this.CompleteBooking(booking, sendEmail, failReason, true);
        }

        /// <summary>
        /// Logs the status, optionally marks the coupon as used, then shows one of three results by
        /// payment status. markCouponAndCreateLead is false on the PayPal Checkout paths, where
        /// those steps are skipped.
        /// </summary>
        private void CompleteBooking(EventBooking booking, bool sendEmail, String failReason, bool markCouponAndCreateLead)
        {
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                String.Format("checking the booking status: {0}.", booking.PaymentStatusName));
            // The coupon is marked before the status switch, so it is marked for every outcome,
            // failed ones included, whenever the flag is set.
            if (markCouponAndCreateLead)
                if (booking.UsingCouponCode)
                {
                    var coupon = Coupon.GetCouponByCouponCode(booking.CouponCode, ModuleId);
                    coupon.MarkCouponAsUsed(booking.BookingId);
                }
            switch (booking.PaymentStatusName)
            {
                // Paid runs these steps in order: lead, optional confirmation email, event role,
                // success message, and the visitor cookie.
                case PaymentStatus.Paid:
                    if (markCouponAndCreateLead)
                        SalesForceController.CreateSalesForceLead(booking, EventPlannerSettings);
                    if (sendEmail)
                    {
                        booking.EmailConfirmation(true);
                    }
                    ApplyEventRole(booking);
                    CreateSuccessMessage(booking);

                    if (!HttpContext.Current.User.Identity.IsAuthenticated)
                    {
                        // Visitors get a seven-day encrypted cookie holding the booking id under a
                        // per-portal name. The VirtualMerchant return branch reads the same
                        // cookie.
                        WriteEncrytpedCookie("BookingId_" + PortalId, "BookingId", 7, booking.BookingId);
                    }

                    break;
                case PaymentStatus.AwaitingPayment:
                // Confirmed is handled the same way as AwaitingPayment: it sends the
                // awaiting-payment email when asked and shows the awaiting-payment message.
                case PaymentStatus.Confirmed:
                    if (markCouponAndCreateLead)
                        SalesForceController.CreateSalesForceLead(booking, EventPlannerSettings);
                    if (sendEmail)
                    {
                        booking.AwaitingPaymentEmailConfirmation(true);
                    }
                    CreateAwaitingPaymentMessage(booking);

                    if (!HttpContext.Current.User.Identity.IsAuthenticated)
                    {
                        WriteEncrytpedCookie("BookingId_" + PortalId, "BookingId", 7, booking.BookingId);
                    }

                    break;
                // Every other status, including Processing, shows the failed message with
                // failReason.
                default:

                    this.CreatePaymentFailedMessage(booking, failReason);

                    break;
            }
        }

        /// <summary>
        /// Puts the booker of a paid booking in the role the event gives, for the days the event sets (for good when it sets none)
        /// </summary>
        private void ApplyEventRole(EventBooking booking)
        {
            var ev = booking.Event;
            // The portal's anonymous sign-up account never gets the role. An ApplyRoleExpiryDays
            // of 30 ends the role 30 days from now, while null or 0 fails the > 0 test and passes
            // Null.NullDate, so the role doesn't expire.
            if (ev.ApplyRoleId.HasValue && booking.UserId != EventPlannerSettings.GetEventPlannerAnonUser(false)?.UserID)
                RoleController.Instance.AddUserRole(PortalId, booking.UserId, ev.ApplyRoleId.Value, RoleStatus.Approved, false, DateTime.Now,
                    ev.ApplyRoleExpiryDays > 0 ? DateTime.Now.AddDays(ev.ApplyRoleExpiryDays.Value) : Null.NullDate);
        }

        /// <summary>
        /// The PayPal radio leads to PayPal Checkout when that setting is on, and to PayPal
        /// Standard otherwise.
        /// </summary>
        private PaymentGateway PayPalGateway { get { return EventPlannerSettings.UsePayPalCheckout ? PaymentGateway.PayPalCheckout : PaymentGateway.PayPalPayment; } }

        /// <summary>
        /// Runs in response to a return trip from the checkout flow
        /// </summary>
        private void HandlePayPalCheckoutReturn()
        {
            // Parsed with the invariant culture. A missing or non-numeric bookingId leaves 0,
            // which is treated as having no booking.
            int bookingId; int.TryParse(Request.QueryString["bookingId"], NumberStyles.Integer, CultureInfo.InvariantCulture, out bookingId);
            string exit = Request["GatewayExit"] ?? string.Empty;
            if (exit.Equals("cancel", StringComparison.OrdinalIgnoreCase))
            {
                var booking = bookingId > 0 ? EventBooking.GetUserBooking(bookingId) : null;
                // The cancellation is logged only when the booking belongs to this module
                // instance. The cancellation message is shown either way.
                if (booking != null && booking.TabModuleId == TabModuleId) EventBooking.StoreCheckoutLoggingMessage(bookingId, "customer cancelled the payment on PayPal");
                // GetText supplies a default wording when no localised text is found.
                this.CreatePaymentFailedMessage(booking, PayPalCheckoutController.GetText("PaymentCancelled", "You cancelled the payment on PayPal, so your booking has not been paid."), PayPalFailureKind.Failed);
            }
            else if (!exit.Equals("return", StringComparison.OrdinalIgnoreCase))
            {
                // Any exit value other than "cancel" or "return" gets the generic failure message.
                this.CreatePaymentFailedMessage(null, "");
            }
            else
            {
                string retryUrl = null, failReason = null; var failKind = PayPalFailureKind.Failed;
                PayPalReturnResult result;
                // HandleReturn reports its outcome and fills in the retry URL, the failure reason
                // and the failure kind for the switch below.
                try { result = new PayPalCheckoutController(this.EventPlannerSettings).HandleReturn(bookingId, this.TabModuleId, Request.QueryString["token"], out retryUrl, out failReason, out failKind); }
                catch (Exception exc)
                {
                    // this will be a problem (probably) with communications with PayPal's API; so 
                    // log the error and advise caller that we don't know whether or not payment has succeeded 
                    // (PayPal should notify via IPN when it's confirmed)
                    DotNetNuke.Services.Exceptions.Exceptions.LogException(exc);
                    // The exception text is stored in the booking's checkout log only when a
                    // booking id was parsed.
                    if (bookingId > 0) EventBooking.StoreCheckoutLoggingMessage(bookingId, "PayPal Checkout return failed: " + exc.Message);
                    result = PayPalReturnResult.Failed;
                    failReason = PayPalCheckoutController.GetText("PaymentNotConfirmed", "We couldn't confirm your PayPal payment yet. If it goes through we'll email you a confirmation.");
                    failKind = PayPalFailureKind.Unconfirmed;
                }

                switch (result)
                { 
                    case PayPalReturnResult.RetryOnPayPal:
                        // Passing true to Redirect ends the response, so nothing after it runs for
                        // this request.
                        Response.Redirect(retryUrl, true);
                        break;
                    case PayPalReturnResult.Paid:
                        // The false flag skips coupon marking and lead creation on this path, and
                        // no email is sent from here.
                        this.CompleteBooking(EventBooking.GetUserBooking(bookingId), false, "", false);
                        // When a success URL is configured, the visitor is redirected there after
                        // the result message has been built. Otherwise the message is shown on
                        // this page.
                        string okUrl = this.EventPlannerSettings.PayPalCheckoutSettings == null ? null : this.EventPlannerSettings.PayPalCheckoutSettings.ReturnSuccessUrl;
                        if (!string.IsNullOrEmpty(okUrl)) Response.Redirect(okUrl, true);
                        break;
                    case PayPalReturnResult.Pending:
                        // A pending payment shows the awaiting-payment message and sets the
                        // visitor cookie. No email, coupon marking or lead happens here.
                        var userBooking = EventBooking.GetUserBooking(bookingId);
                        this.CreateAwaitingPaymentMessage(userBooking);
                        if (!HttpContext.Current.User.Identity.IsAuthenticated) WriteEncrytpedCookie("BookingId_" + PortalId, "BookingId", 7, userBooking.BookingId);
                        break;
                    default:
                        // The failure kind chooses which message resource is shown.
                        this.CreatePaymentFailedMessage(null, failReason, failKind);
                        break;
                }
            }
        }

        /// <summary>
        /// Hides both booking panels and shows a single label in the result panel, cleared first so
        /// repeated calls don't stack messages.
        /// </summary>
        private void CreatePaymentFailedMessage(EventBooking booking, String failReason, PayPalFailureKind kind = PayPalFailureKind.Failed)
        {
            pnlSignUpToEvent.Visible = pnlConfirmBookingDetails.Visible = false;
            pnlSignUpResult.Visible = true;
            pnlSignUpResult.Controls.Clear();
            pnlSignUpResult.CssClass = "signUpToEventFailInfo";
            // The resource key follows the kind: Unconfirmed and Declined have their own keys, and
            // anything else uses the failed key.
            var key = kind == PayPalFailureKind.Unconfirmed ? "lblBookingUnconfirmedMessage" : kind == PayPalFailureKind.Declined ? "lblBookingDeclinedMessage" : "lblBookingFailedMessage";
            var text = Localization.GetString(key, LocalResourceFile);
            // If the chosen key has no text, the generic failed message is used and the reason is
            // kept. For example, Declined with no lblBookingDeclinedMessage text shows the failed
            // text followed by the reason.
            if (string.IsNullOrEmpty(text)) text = Localization.GetString("lblBookingFailedMessage", LocalResourceFile);
            else if (kind == PayPalFailureKind.Unconfirmed) failReason = null; // no point reporting the error, the buyer can't do anything about it
            var lbl = new Label { Text = text };
            // A non-empty reason is appended inside a paragraph element after the main message.
            if (!String.IsNullOrEmpty(failReason))
            {
                lbl.Text += String.Format("<p>{0}</p>",
                                          failReason);
            }
            pnlSignUpResult.Controls.Add(lbl);
        }


        /// <summary>
        /// Builds the awaiting-payment text from a localised format string. The placeholders are:
        /// total places (adults plus children, e.g. 2 + 1 gives 3), event name, bookings link,
        /// booking id, formatted start and end dates, and an iCal download link.
        /// </summary>
        private void CreateAwaitingPaymentMessage(EventBooking booking)
        {
            pnlSignUpToEvent.Visible = pnlConfirmBookingDetails.Visible = false;
            pnlSignUpResult.Visible = true;
            pnlSignUpResult.Controls.Clear();
            pnlSignUpResult.CssClass = "signUpToEventSuccessInfo";

            //New registration go to booking attendee list, and not booking summary
            string pageId = "ViewBookings";
            int bookingId = Null.NullInteger;

            // Signed-in users are linked to their bookings list. Visitors, who have no list, are
            // linked to this booking's details by id.
            if (!HttpContext.Current.User.Identity.IsAuthenticated)
            {
                bookingId = booking.BookingId;
                pageId = "ViewBookingDetails";
            }

            // Null.NullInteger and Null.NullDate are DNN's "not set" values, so the link carries
            // only the page, the tab and, for visitors, the booking.
            var navigator = new NavigationWrapper
            {
                BookingId = bookingId,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                EventId = Null.NullInteger,
                Mid = Null.NullInteger,
                PageId = pageId,
                TabId = TabId
            };

            // A throwaway Event is built only to produce the iCal link for this booking's own
            // dates, taking AllDayEvent from the page's event.
            var eventObj = new Event
            {
                EventId = booking.EventId,
                EventStartDate = booking.EventStartDate,
                EventEndDate = booking.EventEndDate,
                AllDayEvent = Event.AllDayEvent
            };
            var lbl = new Label
            {
                Text = string.Format(Localization.GetString("lblAwaitingPaymentMessage", LocalResourceFile),
                    booking.NumberOfPlaces + booking.NumberOfChildPlaces,
                    Event.EventName,
                    navigator.GetNavigationUrl(),
                    booking.BookingId,
                    booking.Event.FormatDate(booking.EventStartDate),
                    booking.Event.FormatDate(booking.EventEndDate),
                    eventObj.DownloadIcalFileUrl()
                    )
            };
            pnlSignUpResult.Controls.Add(lbl);
        }

        /// <summary>
        /// Works like CreateAwaitingPaymentMessage but uses the success wording. A wait-list
        /// booking gets a short joined-wait-list message with the event name and dates, and no
        /// link.
        /// </summary>
        private void CreateSuccessMessage(EventBooking user)
        {
            pnlSignUpToEvent.Visible = pnlConfirmBookingDetails.Visible = false;
            pnlSignUpResult.Visible = true;
            pnlSignUpResult.Controls.Clear();
            pnlSignUpResult.CssClass = "signUpToEventSuccessInfo";

            //New registration go to booking attendee list, and not booking summary
            string pageId = "ViewBookings";
            int bookingId = Null.NullInteger;

            if (!HttpContext.Current.User.Identity.IsAuthenticated)
            {
                bookingId = user.BookingId;
                pageId = "ViewBookingDetails";
            }

            var navigator = new NavigationWrapper
            {
                BookingId = bookingId,
                EventEndDate = Null.NullDate,
                EventStartDate = Null.NullDate,
                EventId = Null.NullInteger,
                Mid = Null.NullInteger,
                PageId = pageId,
                TabId = TabId
            };

            // The flag is read from the saved booking, not from the page's current IsWaitList.
            if (user.IsWaitList)
            {
                var lbl = new Label
                {
                    Text = string.Format(Localization.GetString("lblJoinedWaitList", LocalResourceFile), Event.EventName,
                                         user.Event.FormatDate(user.EventStartDate),
                                         user.Event.FormatDate(user.EventEndDate)
                        )
                };
                pnlSignUpResult.Controls.Add(lbl);
            }
            else
            {
                var eventObj = new Event
                {
                    EventId = user.EventId,
                    EventStartDate = user.EventStartDate,
                    EventEndDate = user.EventEndDate,
                    AllDayEvent = Event.AllDayEvent
                };
                var lbl = new Label
                {
                    Text = string.Format(Localization.GetString("lblBookingSuccessMessage", LocalResourceFile),
                        user.NumberOfPlaces + user.NumberOfChildPlaces,
                        Event.EventName,
                        navigator.GetNavigationUrl(),
                        user.BookingId,
                        user.Event.FormatDate(user.EventStartDate),
                        user.Event.FormatDate(user.EventEndDate),
                        eventObj.DownloadIcalFileUrl()
                        )
                };
                pnlSignUpResult.Controls.Add(lbl);
            }
        }
        // Little method to validate the basics of a Credit Card
        private bool BillingDetailsValid()
        {
            // Earlier errors are cleared first so a message from a previous postback doesn't block
            // this one.
            llbCCError.Text = "";
            pnlCCFail.Visible = false;

            // With Stripe the card fields aren't submitted as a number, so this check is skipped.
            if (rdOnlinePayment.Checked && EventPlannerSettings.AcceptStripePayment)
                return true;//No real validation needed for Stripe Payment


            if (rdOnlinePayment.Checked && string.IsNullOrEmpty(txtNumber.Text.Trim()))
            {
                llbCCError.Text = Localization.GetString("lblCompletedAllFields", LocalResourceFile);
                pnlCCFail.Visible = true;
                txtNumber.CssClass = "form-control naDevCompleteRequiredField";
            }
            else
                txtNumber.CssClass = "form-control";

            if (rdOnlinePayment.Checked && string.IsNullOrEmpty(txtVer.Text))
            {
                llbCCError.Text = Localization.GetString("lblCompletedAllFields", LocalResourceFile);
                pnlCCFail.Visible = true;
                txtVer.CssClass = "form-control naDevCompleteRequiredField";
            }
            else
                txtVer.CssClass = "form-control";

            // The error panel's visibility doubles as the result: it is shown exactly when a
            // required field was empty.
            return !pnlCCFail.Visible;

        }

        /// <summary>
        /// Sets the checkout lock, to prevent duplicate payments.
        /// </summary>
        protected void SetCheckoutLock()
        {
            // Stored as the boolean true, which HasCheckoutLock reads back through its string form
            // "True".
            Session["eventPlannerCheckoutLock"] = true;
        }
        /// <summary>
        /// Releases the checkout lock, to prevent duplicate payments.
        /// </summary>
        protected void ReleaseCheckoutLock()
        {
            // Stored as an empty string rather than removed; HasCheckoutLock treats both empty and
            // null as unlocked.
            Session["eventPlannerCheckoutLock"] = string.Empty;
        }
        /// <summary>
        /// Determines whether this instance has checkout lock, to prevent duplicate payments.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has checkout lock; otherwise, <c>false</c>.
        /// </returns>
        protected bool HasCheckoutLock()
        {
            // Returns false for a null or empty value. Otherwise the value's text is parsed as a
            // boolean, so "True" after SetCheckoutLock gives true.
            object data = Session["eventPlannerCheckoutLock"];
            if (data != null && !string.IsNullOrEmpty(data.ToString()))
            {
                var isLocked = bool.Parse(data.ToString());
                return isLocked;
            }
            return false;
        }
        /// <summary>
        /// While the lock is set, a click does nothing and shows no message. Otherwise the lock is
        /// taken, the billing fields are checked, the stored booking is reloaded, and it is either
        /// completed as already paid or sent through the gateway chosen from the checked radio. The
        /// lock is released only at the end without a finally block, so an exception leaves it set
        /// until the next first-time load of the page clears it.
        /// </summary>
        protected void lnkPlaceBooking_Command(object sender, CommandEventArgs e)
        {
            string errorMessage = "";
            if (!HasCheckoutLock())
            {
                SetCheckoutLock();
                if (BillingDetailsValid())
                {
                    if (ViewState["bookingId"] != null)
                    {
                        // The booking is reloaded from storage. If it is already Paid, it goes
                        // straight to CompleteBooking without being charged again.
                        var result = EventBooking.GetUserBooking(int.Parse(ViewState["bookingId"].ToString()));
                        EventBooking.StoreCheckoutLoggingMessage(result.BookingId,
                            String.Format("refreshed booking booking status: {0}.", result.PaymentStatusName));
                       
                        if (result.PaymentStatusName == PaymentStatus.Paid)
                        {
                            EventBooking.StoreCheckoutLoggingMessage(result.BookingId,
                                "Send to complete booking results.");
              // A stored PAYPAL_ORDER_ID attribute turns off coupon marking and lead creation for
              // this completion, as on the other PayPal Checkout paths.
              bool usedPayPalOrderApi = !string.IsNullOrEmpty(EventBooking.GetAttribute(result.BookingId, "PAYPAL_ORDER_ID"));
              CompleteBooking(result, false, "", !usedPayPalOrderApi);
        }
        else
        {
          // This starting value is replaced in every branch below.
          PaymentGateway gateway = PaymentGateway.AuthorizeNet;
                            if (result.GrandTotal > 0)
                            {
                                // The surcharge applies to any non-offline choice. The booking is
                                // saved with the new surcharge and tax and then reloaded, so the
                                // checkout runs on the stored totals.
                                if (EventPlannerSettings.OnlineBookingSurcharge > 0 && !rdOfflinePayment.Checked)
                                {
                                    result.BookingSurcharge =
                                        result.OnlineBookingSurcharge(EventPlannerSettings.OnlineBookingSurcharge);
                                    result.Tax = TaxVatController.CalculateBookingVatOrTax(result, EventPlannerSettings, ModuleId);
                                    result.Save();
                                    result =
                                        EventBooking.GetUserBooking(int.Parse(ViewState["bookingId"].ToString()));
                                }

                                // The Heartland eCheck option uses the offline radio, so it comes
                                // through here as well.
                                if (rdOnlinePayment.Checked || (EventPlannerSettings.AcceptHeartLandSecureSubmit && rdOfflinePayment.Checked))
                                {
                                    // The first enabled direct gateway in this order is charged.
                                    // When none of the listed flags is set, the final else uses
                                    // Eway.
                                    if (EventPlannerSettings.AcceptAuthorizeNet)
                                        gateway = PaymentGateway.AuthorizeNet;
                                    else if (EventPlannerSettings.AcceptPayPalPayFlow)
                                        gateway = PaymentGateway.PayPalPayFlow;
                                    else if (EventPlannerSettings.AcceptStripePayment)
                                        gateway = PaymentGateway.Stripe;
                                    else if (EventPlannerSettings.AcceptVirtualMerchantPayment)
                                        gateway = PaymentGateway.VirtualMerchant;
                                    else if (EventPlannerSettings.AcceptPaperlessPayments)
                                        gateway = PaymentGateway.PaperlessTransactions;
                                    else if (EventPlannerSettings.AcceptVancoPayments)
                                        gateway = PaymentGateway.Vanco;
                                    else if (EventPlannerSettings.AcceptPineApplePaymentsTransax)
                                        gateway = PaymentGateway.PineApplePaymentsTransax;
                                    else if (EventPlannerSettings.AcceptHeartLandSecureSubmit)
                                    {
                                        // With Heartland, the direct card radio means a card
                                        // payment and the offline radio means an eCheck.
                                        if (rdOnlinePayment.Checked)
                                            gateway = PaymentGateway.HeartlandSecureSubmit;
                                        else if (rdPaypal.Checked)
                                            gateway = this.PayPalGateway;
                                        else
                                            gateway = PaymentGateway.HeartlandSecureSubmitCheque;
                                    }
                                    else
                                        gateway = PaymentGateway.EwayDirectPayments;
                                }
                                else if (rdPaypal.Checked)
                                    gateway = this.PayPalGateway;
                                else if (rdDirectOneHostedPayment.Checked)
                                {
                                    // Hosted pages are chosen in the same order as the radio's
                                    // visibility: SagePay, then PaymentExpress, then DirectOne.
                                    if (EventPlannerSettings.AcceptSagePayFormPayment)
                                        gateway = PaymentGateway.SagePayForm;
                                    else if (EventPlannerSettings.AcceptPaymentExpressPxPay)
                                        gateway = PaymentGateway.PaymentExpressPxPay;
                                    else
                                    gateway = PaymentGateway.DirectOneHostedPayment;
                                }
                                else if (rdCustomPaymentGateway.Checked)
                                    gateway = PaymentGateway.CustomPaymentGateway;
                                else
                                    gateway = PaymentGateway.Offline;
                            }
                            /*Free Payment*/
                            else
                                gateway = PaymentGateway.FreePayment;

                            //store in a cookie if anonymous before going to redirect to payment 
                            if ((gateway == PaymentGateway.PayPalCheckout || gateway == PaymentGateway.VirtualMerchant)
                                && !HttpContext.Current.User.Identity.IsAuthenticated)
                            {
                                // Written before checkout for PayPal Checkout and VirtualMerchant,
                                // so the visitor's return request can still be tied to this
                                // booking.
                                WriteEncrytpedCookie("BookingId_" + PortalId, "BookingId", 7, result.BookingId);
                            }


                            // For Stripe, the card-number argument carries the browser-made token
                            // instead of the number. The month comes from the selected item's
                            // text, the year is 0 when none is selected, and the cheque fields are
                            // passed whatever the gateway.
                            result = CheckoutController.CompleteCheckout(result, EventPlannerSettings, gateway == PaymentGateway.Stripe ? inputStripeToken.Value : txtNumber.Text,
                                                                         int.Parse(ddlMonth.SelectedItem.Text),
                                                                         ddlYear.SelectedItem == null ? 0 : int.Parse(ddlYear.SelectedItem.Text), txtVer.Text, gateway, txtAccountNumber.Text,
                                                                         txtCheckName.Text, txtCheckNumber.Text,
                                                                         txtDrivingLicenseNumber.Text, txtRoutingNumber.Text,out errorMessage);
                            //the out param receives the error from the exception;
                            //it is used when stripe payment fails, to call the custom JS function
                            //for the authentication required scenario.

                            if (result != null)
                            {
                                // A Stripe error message starting with "pi_" is a PaymentIntent id
                                // that needs an extra step in the browser. A startup script hands
                                // it to requestAdditionalStripeInfo, and the booking is not
                                // completed on this postback.
                                if (gateway == PaymentGateway.Stripe && !string.IsNullOrEmpty(errorMessage) && errorMessage.StartsWith("pi_"))
                                {
                                    //JS Will be called to confirm the required action for this order.
                                    //this is called because, as of January 2020, Stripe is requiring two step authentication
                                    Page.ClientScript.RegisterStartupScript(GetType(), "CallMyFunction", $"requestAdditionalStripeInfo('{errorMessage}');", true);
                                }
                                else
                                {
                                    // Confirmation emails are sent on this path. A PayPal Checkout
                                    // booking skips coupon marking and lead creation. A null
                                    // result leaves the page as it is.
                                    CompleteBooking(result, true, errorMessage, gateway != PaymentGateway.PayPalCheckout);
                                }
                            }
                        }
                    }
                }
                // Reached whether or not the billing check passed, so a failed validation doesn't
                // leave the lock set.
                ReleaseCheckoutLock();
            }
        }

        /// <summary>
        /// A new list is built on each read, holding the registration forms currently in the panel
        /// in the order they were added. The "register" command uses only the first one.
        /// </summary>
        private IList<RegistrationForm> RegistrationForm
        {
            get
            {
                IList<RegistrationForm> registrationForms = new List<RegistrationForm>();
                foreach (Control c in pnlRegistrationForm.Controls)
                {
                    if (c is RegistrationForm)
                    {
                        registrationForms.Add((RegistrationForm)c);
                    }
                }
                return registrationForms;
            }
        }


        /// <summary>
        /// The command name decides the stage. "register" creates and prices the booking from the
        /// first form, and "guests" (set by LoadGuests) saves one guest record per guest form, then
        /// moves to the summary.
        /// </summary>
        protected void lnlProceedToCheckout_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "guests":
                    pnlValidationError.Visible = false;
                    // The booking id was put in ViewState by the "register" stage.
                    EventBooking booking = EventBooking.GetUserBooking(int.Parse(ViewState["bookingId"].ToString()));
                    int numberOfGuests =
                        BookingGuest.All().Where(
                            x => x.bookingId == booking.BookingId).Count();

                    // If guest rows already exist for this booking, a repeated submit reloads the
                    // current URL as a fresh request instead of adding a second set.
                    if (numberOfGuests > 0)
                    {
                        Response.Redirect(HttpContext.Current.Request.Url.AbsoluteUri, true);
                    }

                    // validationError stays true while every form passes and turns false at the
                    // first failure; the message kept is the last failing form's.
                    bool validationError = true;
                    decimal priceIncrease = 0;
                    string validationMessage = "";
                    foreach (var regForm in RegistrationForm)
                    {
                        //check that we can validate
                        string formValidationMessage;
                        // After the first failure, later forms are still validated but none are
                        // saved. Forms saved before the failure are removed below.
                        if (!regForm.ValidateRequiredFields(Event, out formValidationMessage))
                        {
                            validationError = false;
                            validationMessage = formValidationMessage;
                        }

                        if (!validationError)
                        {
                            continue;
                        }

                        //Validation complete, lets get the details
                        UserAddress address = regForm.GetUserAddress();
                        // The address is saved first so its id can be stored on the guest row
                        // together with the serialized answers.
                        var answers = new BookingGuest
                        {
                            addressId = address.Save(),
                            bookingId = booking.BookingId,
                            SignUpQuestions = EventController.SerializeObject(regForm.ParseUserAnswers(Event))
                        };
                        answers.Save();
                        // Price increases from the answers are added up across every saved guest
                        // and added to the booking total later.
                        foreach (var q in answers.SignUpAnswersList)
                            priceIncrease += q.AggregatedPriceIncrease();
                    }

                    // With unique registration emails required, the count returned by
                    // CustomerEmailAddress(false) must equal NumberOfPlaces, or the guest stage
                    // fails with the already-registered message.
                    if (validationError &&
                        EventPlannerSettings.EnsureRegistrationEmailAddressUnique &&
                        !(booking.CustomerEmailAddress(false).Count() == booking.NumberOfPlaces))
                    {
                        validationError = false;
                        validationMessage = Localization.GetString("lblAlreadyRegistered.Text", LocalResourceFile);
                    }

                    // On any failure, every guest row for the booking is deleted, so the next
                    // submit starts from nothing and the existence check above doesn't trip.
                    if (!validationError)
                    {
                        //remove any information entered so far
                        foreach (var ans in EventPlannerModule.Data.BookingGuest.All().Where(x => x.bookingId == booking.BookingId))
                            ans.Delete();

                        lblResult.Text = validationMessage;
                        pnlValidationError.Visible = true;
                        break;
                    }

                    //WooHoo. Validated
                    booking.TotalCost += priceIncrease;
                    booking.Tax = TaxVatController.CalculateBookingVatOrTax(booking, EventPlannerSettings, ModuleId);
                    booking.Save();
                    BookingSummary(booking);

                    break;
                case "register":

                    pnlValidationError.Visible = false;
                    lblResult.Text = llbCCError.Text = "";

                    // captchachecked is true when the token fails the server-side check; with
                    // recaptcha off it is always false.
                    bool captchachecked;
                    //Check for Google reCAPTCHA only when required.
                    if (EventPlannerSettings.RequiresRecaptcha)
                        captchachecked = (!RecaptchaValidator.ValidateRecaptcha(recaptchaToken.Value, EventPlannerSettings));
                    else
                        captchachecked = false;

                    if (captchachecked)
                    {
                        pnlValidationError.Visible = true;
                        lblResult.Text = Localization.GetString("lblRecaptchaError", LocalResourceFile);
                        break;
                    }

                    string message = "";
                    // Only the first form is validated and turned into a booking; wait-list status
                    // and the start date go into the check.
                    if (!RegistrationForm.First().IsValid(IsWaitList, Event, EventStartDate.Value, out message))
                    {
                        pnlValidationError.Visible = true;
                        lblResult.Text = message;
                        break;
                    }

                    // Visitors book under the portal's anonymous sign-up account, requested here
                    // with true.
                    int userId = -1;
                    if (HttpContext.Current.User.Identity.IsAuthenticated)
                        userId = UserId;
                    else
                        userId = EventPlannerSettings.GetEventPlannerAnonUser(true).UserID;

                    EventBooking userBook = RegistrationForm.First().GetEventBooking(userId, Event, EventStartDate.Value,
                    EventEndDate.Value,
                    IsWaitList);

                    var error = "";
                    // The booking may come back changed. A non-empty error stops the stage and
                    // shows the error.
                    userBook = CheckCreateUserAccountForAnonUser(userBook, out error);
                    if (error.Length > 0)
                    {
                        lblResult.Text = error;
                        pnlValidationError.Visible = true;
                        break;
                    }

                    txtCouponCode.CssClass = "form-control";
                    // An unknown code, or one that CanUseCoupon rejects for this booking, marks
                    // the field and stops the stage. The coupon is marked as used only later, in
                    // CompleteBooking.
                    if (!string.IsNullOrEmpty(txtCouponCode.Text))
                    {
                        var couponCode = txtCouponCode.Text.Trim();
                        var coupon = Coupon.GetCouponByCouponCode(couponCode, ModuleId);
                        string reason = "";
                        if (coupon == null)
                        {
                            txtCouponCode.CssClass = "form-control naDevCompleteRequiredField";
                            pnlValidationError.Visible = true;
                            lblResult.Text = Localization.GetString("lblInvalidCoupon", LocalResourceFile);
                            break;
                        }

                        if (!coupon.CanUseCoupon(userBook, EventPlannerSettings, out reason))
                        {
                            txtCouponCode.CssClass = "form-control naDevCompleteRequiredField";
                            pnlValidationError.Visible = true;
                            lblResult.Text = reason;
                            break;
                        }

                        // The coupon's discount replaces DiscountAmount; the sale discount below
                        // is added on top of it.
                        userBook.DiscountAmount = coupon.DiscountAmount(userBook, EventPlannerSettings);
                        userBook.CouponCode = coupon.Code;
                    }

                    var ev = Event.IsOnSale(EventStartDate.Value);
                    if (ev != null)
                    {
                        // An on-sale event adds its Discount as a percentage of TotalCost to any
                        // coupon discount already set, so the two stack.
                        userBook.DiscountAmount += userBook.TotalCost * (ev.Discount / 100);
                    }


                    // Tax is worked out after both discounts are applied.
                    userBook.Tax = TaxVatController.CalculateBookingVatOrTax(userBook, EventPlannerSettings, ModuleId);

                    // The saved id goes into ViewState so the guest and place-booking postbacks,
                    // and LoadPage's rebuild, can reload this booking.
                    int id = userBook.Save();
                    ViewState["bookingId"] = id;
                    userBook.BookingId = id;

                    if (!IsWaitList)
                    {
                        // One place, or no requirement for a form per attendee, goes straight to
                        // the summary, unless the form completer isn't an attendee, which still
                        // needs guest forms. For example, 3 places with forms required for all
                        // attendees loads two more guest forms.
                        if (!EventPlannerSettings.CompleteRegistrationFormForAllAttendees || userBook.NumberOfPlaces == 1)
                        {
                            if (!EventPlannerSettings.DoNotIncludeFormCompleterAsAttendee)
                                BookingSummary(userBook);
                            else
                                LoadGuests(userBook);
                        }
                        else
                        {
                            LoadGuests(userBook);
                        }
                    }
                    else
                    {
                        //Booking has been wait listed
                        EventBooking.StoreCheckoutLoggingMessage(userBook.BookingId, "Booking created as a wait list booking.");
                        // A wait-list booking skips payment: the admins are emailed and the
                        // joined-wait-list message is shown.
                        AdminNewEventAddedToWaitList send = new AdminNewEventAddedToWaitList();
                        send.SendEmail(userBook, EventPlannerSettings);
                        CreateSuccessMessage(userBook);
                    }

                    break;
            }
        }
        /// <summary>
        /// Hides the coupon, switches the button to the "guests" command, and builds one form per
        /// remaining attendee. Numbering starts at 1 when the completer counts as an attendee and
        /// at 0 otherwise, and ends at NumberOfPlaces - 1. For example, 3 places gives forms 1 and
        /// 2 in the first case, and 0, 1 and 2 in the second.
        /// </summary>
        private void LoadGuests(EventBooking user)
        {
            pnlCouponHeader.Visible = pnlCoupon.Visible = false;
            lnlProceedToCheckout.CommandName = "guests";
            int number = 1;
            if (EventPlannerSettings.DoNotIncludeFormCompleterAsAttendee)
                number = 0;
            //We have more than one place. Load it in
            pnlRegistrationForm.Controls.Clear();
            while (number < user.NumberOfPlaces)
            {
                //Load Billing Address
                var address = new UserAddress
                {
                    Address1 = user.BillingAddress.Address1,
                    Address2 = user.BillingAddress.Address2,
                    City = user.BillingAddress.City,
                    Country = user.BillingAddress.Country,
                    PostCode = user.BillingAddress.PostCode,
                    Region = user.BillingAddress.Region,
                    CompanyName = user.BillingAddress.CompanyName
                };

                // A country that is empty or a single space falls back to the module's default
                // country.
                if (address.Country == " " || string.IsNullOrEmpty(address.Country))
                    address.Country = EventPlannerSettings.DefaultCountry;
                //If we are including the attendee, lets create for the first one
                if (number == 0)
                {
                    // Only form 0, the one that exists when the completer isn't an attendee, gets
                    // the booker's name and contact details. Later guests get just the postal
                    // address.
                    address.EmailAddress = user.BillingAddress.EmailAddress;
                    address.FaxNumber = user.BillingAddress.FaxNumber;
                    address.FirstName = user.BillingAddress.FirstName;
                    address.MobileNumber = user.BillingAddress.MobileNumber;
                    address.Phone = user.BillingAddress.Phone;
                    address.Surname = user.BillingAddress.Surname;
                    address.Title = user.BillingAddress.Title;
                }

                var regForm = (RegistrationForm)LoadControl(String.Format("{0}{1}.ascx", ControlPath, "RegistrationForm"));
                regForm.ModuleConfiguration = ModuleConfiguration;
                regForm.ParentControl = this;
                // Numbered IDs must come out the same on each postback so posted values map back
                // to the right form. LoadPage rebuilds them through this method whenever the
                // booking id is in ViewState.
                regForm.ID = string.Format("RegistrationForm{0}", number);
                regForm.LoadControl(Event, address, EventStartDate.Value, EventEndDate.Value, IsWaitList, number);
                pnlRegistrationForm.Controls.Add(regForm);


                number++;
            }

        }


    }
}
