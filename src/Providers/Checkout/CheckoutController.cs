/*
 * Runs the payment step for one booking by switching on the chosen PaymentGateway, calling that
 * gateway's controller and turning its outcome into booking.PaymentStatusId. Card, cheque, free
 * and offline gateways reach a shared tail that saves the booking and returns a copy read back
 * from storage. PayPal standard, a successful PayPal Checkout, DirectOne and the custom interface
 * return null and skip that tail. A null result therefore means this method neither saved nor
 * reloaded the booking. failMessage carries back whatever error text the gateway reported.
 */
using System; using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Providers.Checkout.AuthorizeNet;
using EventPlannerModule.Providers.Checkout.Vanco;
using EventPlannerModule.Providers.Checkout.PayPalPayFlow;
using EventPlannerModule.Providers.Checkout.PineApplePaymentsTransax;
using EventPlannerModule.Providers.Checkout.Stripe;
using EventPlannerModule.Providers.Checkout.PaperlessTransactions;
using EventPlannerModule.Providers.Checkout.PaymentExpressPxPay;
using EventPlannerModule.Providers.Checkout.SagePayForm;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Portals;
using EventPlannerModule.Providers.Checkout.VirtualMerchant;
using EventPlannerModule.Providers.Checkout.HeartLandSecureSubmit;
using EventPlannerModule.Providers.Checkout.EwayDirectPayments;
using EventPlannerModule.Providers.Checkout.PayPalStandard;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;
using DotNetNuke.Common;
using EventPlannerModule.Providers.Checkout.DirectOneHostedPayment;
using System.Threading;
using System.Text;


namespace EventPlannerModule.Providers.Checkout
{
    public class CheckoutController
    {
        /// <summary>
        /// cardNumber, the expiry values and ccy feed the card gateways. accountNumber, checkName,
        /// checkNumber, drivingLicenseNumber and routingNumber are read only by the Heartland
        /// cheque case. Every card case reads expiryMonth.Value and expiryYear.Value, so both must
        /// have values for those gateways, or an InvalidOperationException is thrown.
        /// </summary>
        public static EventBooking CompleteCheckout(EventBooking booking, EventSettings moduleSettings, string cardNumber, int? expiryMonth, int? expiryYear, string ccy, PaymentGateway controller, string accountNumber, string checkName, string checkNumber, string drivingLicenseNumber, string routingNumber, out string failMessage)
        {
            // Set first because it is an out parameter and cases such as FreePayment, Offline and
            // SagePayForm never pass it on, so callers get an empty string there.
            failMessage = "";
            switch (controller)
            {
                case PaymentGateway.PineApplePaymentsTransax:
                    PineAppleTransaxController pineAppletransaxController = new PineAppleTransaxController();
                    // Paid needs both a true result and an empty failMessage. A true result that
                    // comes with a message still becomes ControllerFail.
                    if (pineAppletransaxController.CompleteTransaction(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy, out failMessage) && string.IsNullOrEmpty(failMessage))
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.ControllerFail;
                    break;
                case PaymentGateway.Vanco:
                    VancoPaymentsController vancoPaymentController = new VancoPaymentsController();
                    // The call's result is not used; success is judged only by whether failMessage
                    // came back empty.
                    vancoPaymentController.ConfirmOrder(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy, out failMessage);
                    if (string.IsNullOrEmpty(failMessage))
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.ControllerFail;
                    break;
                case PaymentGateway.PaperlessTransactions:
                    PaperlessPaymentController paperlessController = new PaperlessPaymentController();
                    // Same rule as Vanco: an empty failMessage is the only success signal.
                    paperlessController.ConfirmOrder(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy, out failMessage);
                    if (string.IsNullOrEmpty(failMessage))
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.ControllerFail;
                    break;
                case PaymentGateway.PaymentExpressPxPay:
                    // No status is set here, so the Save below keeps whatever status this call
                    // leaves on the booking. SagePayForm works the same way.
                    PaymentExpressPxPayController.ConfirmOrder(booking, moduleSettings);
                    break;
                case PaymentGateway.SagePayForm:
                    SagePayFormController.ConfirmOrder(booking, moduleSettings);
                    break;
                case PaymentGateway.VirtualMerchant:
                    // The outcome is recorded later, when the gateway posts to CallbackHandler and
                    // VirtualMerchantController.HandleCallBack marks the booking Paid or Fail.
                    // Until then the Save below keeps the current status.
                    VirtualMerchantController.CompleteTransaction(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy);
                    break;
                case PaymentGateway.Stripe:
                    if (StripePaymentController.CompleteTransaction(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy, out failMessage))
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    break;
                case PaymentGateway.PayPalPayFlow:
                    DOSaleCompleteCS payPalPayFlowController = new DOSaleCompleteCS(moduleSettings.PayPalPayFlowSettings.HostUrl, moduleSettings.PayPalPayFlowSettings.User, moduleSettings.PayPalPayFlowSettings.Vendor, moduleSettings.PayPalPayFlowSettings.Partner, moduleSettings.PayPalPayFlowSettings.Password);
                    //each user should have his own instance
                    //otherwise there is thread issue: 401 security header
                    if (payPalPayFlowController.ProcessPayment(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy, out failMessage))
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    break;
                case PaymentGateway.AuthorizeNet:
                    AuthNetTransactionResult authNetResult = AuthNetController.CompleteTransaction(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy);
                    // failMessage is taken from the result even when the charge succeeded, so a
                    // paid AuthorizeNet booking can still return non-empty text.
                    failMessage = authNetResult.Message.ToString();
                    if (authNetResult.Succeeded)
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    break;
                case PaymentGateway.FreePayment:
                    // No gateway call is made; a free booking is logged and marked Paid at once.
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "free booking");
                    booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    break;
                case PaymentGateway.Offline:
                    EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, string.Format("offline order: order total: {0}", booking.GrandTotal));

                    //if we deduct seats instantly, for other payment methods, we deduct the seats straigtly when user clicks confirm button
                    if (moduleSettings.DeductOfflinePaymentSeatsInstantly)
                    {
                        booking.PaymentStatusId = (int)PaymentStatus.Offline;
                    }
                    else
                    {
                        booking.PaymentStatusId = (int)PaymentStatus.PendingOffline;
                    }
                    break;
                case PaymentGateway.HeartlandSecureSubmit:
                    string heartLandTransactionInfo = "";
                    // ccy is parsed as an int for this gateway, so a non-numeric value throws
                    // FormatException before any payment call. On success the returned transaction
                    // info is kept on the booking with the Paid status.
                    if (HeartLandSecureSubmitController.DoPayment(booking, moduleSettings.HeartLandSettings, cardNumber, expiryMonth.Value, expiryYear.Value, int.Parse(ccy), out failMessage, out heartLandTransactionInfo))
                    {
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                        booking.HeartLandTransactionInfo = heartLandTransactionInfo;
                    }
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    break;
                case PaymentGateway.HeartlandSecureSubmitCheque:
                    // This variable was declared in the card case. All sections of a switch share
                    // one scope, so here it is only reset.
                    heartLandTransactionInfo = "";
                    // Only the bank and ID fields are used here. No card or expiry value is read,
                    // so the expiry values may be null for this gateway.
                    if (HeartLandSecureSubmitController.DoChequePayment(booking, moduleSettings.HeartLandSettings, routingNumber, accountNumber, checkNumber, checkName, drivingLicenseNumber, out failMessage, out heartLandTransactionInfo))
                    {
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                        booking.HeartLandTransactionInfo = heartLandTransactionInfo;
                    }
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    break;
                case PaymentGateway.EwayDirectPayments:
                    if (EwayDirectPaymentsController.CompleteTransaction(booking, moduleSettings, cardNumber, expiryMonth.Value, expiryYear.Value, ccy))
                        booking.PaymentStatusId = (int)PaymentStatus.Paid;
                    else
                        booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    break;
                case PaymentGateway.PayPalWebPaymentsStandard:
                    // The controller is built from the module's resource file path and the current
                    // portal id. The loading message and portal name passed next come from the
                    // same resource file and the current portal settings.
                    PayPalStandardController standardController = new PayPalStandardController(Globals.ResolveUrl(@"~/desktopmodules/eventplannermodule/app_localresources/signuptoevent.ascx.resx"), PortalSettings.Current.PortalId);
                    standardController.ConfirmOrder(booking, moduleSettings, Localization.GetString("paypalLoadingMessage", Globals.ResolveUrl(@"~/desktopmodules/eventplannermodule/app_localresources/signuptoevent.ascx.resx")), PortalSettings.Current.PortalName);
                    // Returns without the shared Save and reload, so the booking is not saved by
                    // this method.
                    return null;
                case PaymentGateway.PayPalCheckout:
                    // Only the failure path falls through to save the booking as Fail. A
                    // successful ConfirmOrder returns null and leaves the booking unsaved here.
                    if (!PayPalCheckoutController.ConfirmOrder(booking, moduleSettings, out failMessage))
                        booking.PaymentStatusId = (int)PaymentStatus.Fail;
                    else
                        return null;
                    break;
                case PaymentGateway.DirectOneHostedPayment:
                    DirectOneController.ConfirmOrder(booking, moduleSettings, Localization.GetString("directOneLoadingMessage", Globals.ResolveUrl(@"~/desktopmodules/eventplannermodule/app_localresources/signuptoevent.ascx.resx")));
                    // Like PayPal standard, returns null with no save or reload.
                    return null;
                case PaymentGateway.CustomPaymentGateway:
                    try
                    {
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "start process to checkout with custom interface.");
                        string assemblyTypeNameString = CustomSettings.CustomControlExists(SettingName.CustomCheckoutInterface);
                        // The raw type string is logged before use, so a bad setting shows up in
                        // the checkout log.
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, assemblyTypeNameString);
                        // The setting is read as "TypeName,AssemblyName": index 0 is passed to
                        // Activator.CreateInstance as the type and index 1 as the assembly. For
                        // example, "Shop.MyCheckout,Shop" loads type Shop.MyCheckout from assembly
                        // Shop. A value with no comma makes splitStrings[1] throw, which the
                        // general catch logs and rethrows.
                        String[] splitStrings = assemblyTypeNameString.Split(new char[] { ',' });
                        System.Runtime.Remoting.ObjectHandle h = Activator.CreateInstance(splitStrings[1], splitStrings[0]);
                        ICheckout o = h.Unwrap() as ICheckout;
                        // The custom ICheckout receives the booking and the current HttpContext
                        // and does its own saving; nothing is saved after it here.
                        o.Checkout(booking, System.Web.HttpContext.Current);
                    }
                    catch (ThreadAbortException)
                    {
                        //no need to save the booking here since it's already saved in the interface
                    }
                    catch (Exception ex)
                    {
                        // A marker line and the exception message are both logged before the
                        // exception goes on to the caller.
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, "exception thrown from custom interface.");
                        EventBooking.StoreCheckoutLoggingMessage(booking.BookingId, ex.Message);
                        throw ex;
                    }
                    return null;
                default:
                    // Any gateway not listed falls through to the save with PaymentStatusId
                    // unchanged.
                    break;
            }
            booking.Save();
            // Re-reading by BookingId after the save means the caller gets a fresh copy from
            // storage, not the instance that was passed in.
            booking = EventBooking.GetUserBooking(booking.BookingId);
            return booking;
        }
    }
}
