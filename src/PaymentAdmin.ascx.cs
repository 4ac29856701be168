/*
 * Lets an administrator set the module's currency, offline payment and the roles it applies to, an
 * online surcharge, one card payment gateway and PayPal with a choice of two providers, then
 * stores them in the module's event settings. On the first request the lists are filled and set
 * from EventPlannerSettings. On every request the admin controls for the chosen gateway and for
 * PayPal are rebuilt by loading one .ascx per provider name into two placeholders. That provider
 * name is also the control's ID, which is how saving finds the control again. Saving checks the
 * surcharge and each gateway's currency before writing the settings and asking each loaded
 * provider control to save its own.
 */
#region Using Statements

using System;
using System.Linq;
using DotNetNuke.Services.Log.EventLog;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Providers.Checkout;
using EventPlannerModule.Providers.Checkout.AuthorizeNet;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;
using System.Collections.Generic;
using DotNetNuke.Security.Roles;
using DotNetNuke.Framework;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

#endregion

namespace EventPlannerModule
{
    public class PaymentAdmin : EventControlBase
    {
        #region Controls

        protected Label lblHelp;
        protected UserControl lblModuleCurrency;
        protected DropDownList ddlCurrency;
        protected UserControl lblAcceptOfflinePayment;
        protected CheckBox chkAcceptOffline;
        protected UserControl lblOfflinePaymentRoles;
        protected CheckBoxList chkRoles;
        protected UserControl lblOnlineSurcharge;
        protected TextBox txtOnlineSurcharge;
        protected RequiredFieldValidator rf;
        protected Label lblColorHelp;
        protected UserControl lblAcceptAuthorizeNet;
        protected DropDownList ddlPaymentGateways;
        protected PlaceHolder plcAuthorizeNet;
        protected UserControl lblAcceptPaypal;
        protected CheckBox chkAcceptPaypal;
        protected HtmlTableRow trPayPalProvider;
        protected UserControl lblPayPalProvider;
        protected RadioButtonList rblPayPalProvider;
        protected Label lblPayPalStandardRetiring;
        protected PlaceHolder plcPaypal;
        protected LinkButton lnkSave;
        protected Label lblUpdated;

        #endregion

        #region Event Handlers

        /// <summary>
        /// LoadPage runs on postbacks too, so the dynamically loaded provider controls are
        /// recreated on every request; ASP.NET needs them present again to restore their posted
        /// values and raise their events.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadPage();
        }

        private void LoadPage()
        {
            // Lists and initial selections are set only on the first request; on a postback the
            // controls already hold the user's edits, and setting them again here would overwrite
            // those edits before lnkSave_Command reads them.
            if (!IsPostBack)
            {
               
                chkRoles.DataTextField = "RoleName";
                chkRoles.DataValueField = "RoleID";
                // Each item's value is the RoleID, but restoring and saving the selection both use
                // the item text, which is the role name.
                chkRoles.DataSource = ServiceLocator<IRoleController, RoleController>.Instance.GetRoles(PortalId);
                chkRoles.DataBind();
                chkRoles.ClearSelection();
                
                
                ddlCurrency.Items.Clear();
                // Item text is the ModuleCurrency member name, which lnkSave_Command turns back
                // into the enum with Enum.Parse, so every text here must match a member name
                // exactly.
                ddlCurrency.Items.Add(ModuleCurrency.AUD.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.CAD.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.CHF.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.DKK.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.EURO.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.GBP.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.INR.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.MYR.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.NOK.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.NZD.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.SGD.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.USD.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.XCD.ToString());
                ddlCurrency.Items.Add(ModuleCurrency.ZAR.ToString());

                ddlPaymentGateways.Items.Clear();
                // Index 0 ("--") means no gateway. Each other text is both the name compared when
                // saving and the folder and file name that SetUpPaymentGatewayControl loads under
                // Providers/Checkout.
                ddlPaymentGateways.Items.Add("--");
                ddlPaymentGateways.Items.Add("AuthorizeNet");
                ddlPaymentGateways.Items.Add("DirectOneHostedPayment");
                ddlPaymentGateways.Items.Add("EwayDirectPayments");
                ddlPaymentGateways.Items.Add("HeartLandSecureSubmit");
                ddlPaymentGateways.Items.Add("PaperlessTransactions");
                ddlPaymentGateways.Items.Add("PayPalPayFlow");
                ddlPaymentGateways.Items.Add("PaymentExpressPxPay");
                ddlPaymentGateways.Items.Add("PineApplePaymentsTransax");
                ddlPaymentGateways.Items.Add("SagePayForm");
                ddlPaymentGateways.Items.Add("Stripe");
                ddlPaymentGateways.Items.Add("Vanco");
                ddlPaymentGateways.Items.Add("VirtualMerchant");

                // The saved currency is selected by matching its enum name against the item text.
                ddlCurrency.Items.FindByText(EventPlannerSettings.Currency.ToString()).Selected = true;
                chkAcceptOffline.Checked = EventPlannerSettings.AcceptOfflinePayment;
                chkAcceptPaypal.Checked = EventPlannerSettings.AcceptPaypalStandard;
                rblPayPalProvider.Items.Clear();
                rblPayPalProvider.Items.Add(new ListItem(
                    DotNetNuke.Services.Localization.Localization.GetString("PayPalCheckoutOption", LocalResourceFile),
                    "PayPalCheckout"));
                rblPayPalProvider.Items.Add(new ListItem(
                    DotNetNuke.Services.Localization.Localization.GetString("PayPalStandardOption", LocalResourceFile),
                    "PayPalStandard"));
                // The radio list shows PayPalCheckout unless UsePayPalCheckout is false.
                rblPayPalProvider.SelectedValue = EventPlannerSettings.UsePayPalCheckout
                    ? "PayPalCheckout"
                    : "PayPalStandard";
                txtOnlineSurcharge.Text = EventPlannerSettings.OnlineBookingSurcharge.ToString();

                foreach (ListItem item in chkRoles.Items)
                {
                    // Roles are matched by name against the stored list, mirroring the save, which
                    // stores the item text.
                    item.Selected = EventPlannerSettings.OfflinePaymentRoles.Contains(item.Text);
                }
               
                // Settings keep one flag per gateway, but the drop-down shows only one, so the
                // first true flag in this order wins. For example, with both AcceptAuthorizeNet
                // and AcceptStripePayment true, AuthorizeNet is selected, and the next save clears
                // the Stripe flag. With no flag set, "--" is selected.
                if (EventPlannerSettings.AcceptAuthorizeNet) ddlPaymentGateways.Items.FindByText("AuthorizeNet").Selected = true;
                else
                if (EventPlannerSettings.AcceptEwayDirectPayments) ddlPaymentGateways.Items.FindByText("EwayDirectPayments").Selected = true;
                else
                if (EventPlannerSettings.AcceptPayPalPayFlow) ddlPaymentGateways.Items.FindByText("PayPalPayFlow").Selected = true;
                else
                if (EventPlannerSettings.AcceptHeartLandSecureSubmit) ddlPaymentGateways.Items.FindByText("HeartLandSecureSubmit").Selected = true;
                else
                if (EventPlannerSettings.AcceptDirectOneHostedPayment) ddlPaymentGateways.Items.FindByText("DirectOneHostedPayment").Selected = true;
                else
                if (EventPlannerSettings.AcceptStripePayment) ddlPaymentGateways.Items.FindByText("Stripe").Selected = true;
                else
                if (EventPlannerSettings.AcceptVirtualMerchantPayment) ddlPaymentGateways.Items.FindByText("VirtualMerchant").Selected = true;
                else
                if (EventPlannerSettings.AcceptSagePayFormPayment) ddlPaymentGateways.Items.FindByText("SagePayForm").Selected = true;
                else
                if (EventPlannerSettings.AcceptPaymentExpressPxPay) ddlPaymentGateways.Items.FindByText("PaymentExpressPxPay").Selected = true;
                else
                if (EventPlannerSettings.AcceptPaperlessPayments) ddlPaymentGateways.Items.FindByText("PaperlessTransactions").Selected = true;
                else
                if (EventPlannerSettings.AcceptVancoPayments) ddlPaymentGateways.Items.FindByText("Vanco").Selected = true;
                else
                if (EventPlannerSettings.AcceptPineApplePaymentsTransax) ddlPaymentGateways.Items.FindByText("PineApplePaymentsTransax").Selected = true;
                else
                    ddlPaymentGateways.SelectedIndex = 0;

            }

            // This runs outside the first-request check, so the provider controls exist on every
            // request, including the one in which Save is clicked.
            LoadPaymentPaymentGateways();
        }

        /// <summary>
        /// Reads the stored settings fresh, overwrites them from the form and writes them only if
        /// every check below passes; otherwise the object is dropped and only lblUpdated changes.
        /// </summary>
        protected void lnkSave_Command(object sender, CommandEventArgs e)
        {
            var settings = EventController.GetEventSettingsByTabModuleId(TabModuleId);
            settings.Currency = (ModuleCurrency)Enum.Parse(typeof(ModuleCurrency), ddlCurrency.SelectedItem.Text);
            settings.AcceptOfflinePayment = chkAcceptOffline.Checked;
            // Every gateway flag is compared against the same selected text, so at most one
            // becomes true, and none does when "--" is selected.
            settings.AcceptAuthorizeNet = ddlPaymentGateways.SelectedItem.Text == "AuthorizeNet" ;
            settings.AcceptEwayDirectPayments = ddlPaymentGateways.SelectedItem.Text == "EwayDirectPayments";
            settings.AcceptPayPalPayFlow = ddlPaymentGateways.SelectedItem.Text == "PayPalPayFlow";
            settings.AcceptHeartLandSecureSubmit = ddlPaymentGateways.SelectedItem.Text == "HeartLandSecureSubmit";
            settings.AcceptDirectOneHostedPayment = ddlPaymentGateways.SelectedItem.Text == "DirectOneHostedPayment";
            settings.AcceptStripePayment = ddlPaymentGateways.SelectedItem.Text == "Stripe";
            settings.AcceptVirtualMerchantPayment = ddlPaymentGateways.SelectedItem.Text == "VirtualMerchant";
            settings.AcceptSagePayFormPayment = ddlPaymentGateways.SelectedItem.Text == "SagePayForm";
            settings.AcceptPaymentExpressPxPay = ddlPaymentGateways.SelectedItem.Text == "PaymentExpressPxPay";
            settings.AcceptPaperlessPayments = ddlPaymentGateways.SelectedItem.Text == "PaperlessTransactions";
            settings.AcceptVancoPayments = ddlPaymentGateways.SelectedItem.Text == "Vanco";
            settings.AcceptPineApplePaymentsTransax = ddlPaymentGateways.SelectedItem.Text == "PineApplePaymentsTransax";


            decimal onlineSurcharge;
            // A surcharge that does not parse returns before anything is written. The gateway and
            // currency values set above are discarded with the unsaved settings object.
            if (!decimal.TryParse(txtOnlineSurcharge.Text, out onlineSurcharge))
            {
                lblUpdated.Text = "Online surcharge must be a number";
                return;
            }
            settings.OnlineBookingSurcharge = onlineSurcharge;
            // SelectedIndex is -1 when no box is checked, so an empty list is stored instead of
            // the selected names.
            if (chkRoles.SelectedIndex > -1)
            {
                settings.OfflinePaymentRoles = chkRoles.Items.Cast<ListItem>().Where(l => l.Selected).Select(l => l.Text).ToList();
            }
            else
            {
                settings.OfflinePaymentRoles = new List<string>();
            }
            settings.AcceptPaypalStandard = chkAcceptPaypal.Checked;
            // Stores the string "PayPalStandard" or "PayPalCheckout" taken from the radio list.
            settings.PayPalWalletProvider = SelectedPayPalProvider;

            // The checks run in order, and only the first failing one is reported; no failing
            // branch saves. For example, Stripe with EURO passes every check, while AuthorizeNet
            // with GBP stops at the second check. The PayPal check fails when PayPalCurrencyCode
            // returns null for the chosen currency.
            if (settings.AcceptPaypalStandard
                && settings.UsePayPalCheckout
                && PayPalCheckoutSettings.PayPalCurrencyCode(settings.Currency) == null)
            {
                lblUpdated.Text = string.Format(
                    DotNetNuke.Services.Localization.Localization.GetString("lblPayPalCheckoutInvalidCurrency", LocalResourceFile),
                    settings.Currency);
            }
            else if (settings.AcceptAuthorizeNet
                     && !(settings.Currency == ModuleCurrency.USD))
            {
                lblUpdated.Text = DotNetNuke.Services.Localization.Localization.GetString("lblInvalidCurrency", LocalResourceFile);
            }
            else if (settings.AcceptPayPalPayFlow
                     && !(settings.Currency == ModuleCurrency.USD))
            {
                lblUpdated.Text = "This gateway only support USD currency";
            }
            else if (settings.AcceptHeartLandSecureSubmit
                     && !(settings.Currency == ModuleCurrency.USD))
            {
                lblUpdated.Text = "This gateway only support USD currency";
            }
            else if (settings.AcceptEwayDirectPayments
                     && !(settings.Currency == ModuleCurrency.AUD))
            {
                lblUpdated.Text = DotNetNuke.Services.Localization.Localization.GetString("lblEwayInvalidCurrency", LocalResourceFile);
            }
            else if (settings.AcceptVirtualMerchantPayment
                     && (settings.Currency != ModuleCurrency.USD
                     && settings.Currency != ModuleCurrency.CAD))
            {
                lblUpdated.Text = "This gateway only supports USD or CAD currency";
            }
            else
            {
                // The module settings are written before the provider controls save their own
                // settings.
                EventController.InsertUpdateEventSettings(settings, ModuleId, PortalId);

                if (settings.AcceptPaypalStandard)
                {
                    // The control is found by the ID that SetUpPaymentGatewayControl gave it. It
                    // is only there when the PayPal box was checked during this request's load,
                    // which the null check allows for.
                    var paymentGateway =
                        (PaymentAdminControlBase)
                        plcPaypal.FindControl(SelectedPayPalProvider);
                    if (paymentGateway != null)
                        paymentGateway.SavePaymentSettings();
                }
                // A selected index above 0 means a real gateway was chosen, and its control was
                // added to plcAuthorizeNet during Page_Load with its ID set to the same item text.
                if (ddlPaymentGateways.SelectedIndex > 0)
                {
                    var paymentGateway =
                        (PaymentAdminControlBase)
                        plcAuthorizeNet.FindControl(ddlPaymentGateways.SelectedItem.Text);
                    paymentGateway.SavePaymentSettings();
                }
                lblUpdated.Text = DotNetNuke.Services.Localization.Localization.GetString("lblUpdated", LocalResourceFile);
            } 
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Clearing first means only one gateway control is ever present, even when Page_Load and
        /// the change handler both call this in the same request.
        /// </summary>
        private void LoadPaymentPaymentGateways()
        {
            // Payment gateway control
            plcAuthorizeNet.Controls.Clear();
            if (ddlPaymentGateways.SelectedIndex > 0)
                plcAuthorizeNet.Controls.Add(SetUpPaymentGatewayControl(ddlPaymentGateways.SelectedItem.Text));

            // PayPal Control
            LoadPayPalControl();
        }

        /// <summary>
        /// Any value other than "PayPalStandard", including an empty one when nothing is selected,
        /// maps to "PayPalCheckout". Callers therefore always get one of the two provider names.
        /// </summary>
        private string SelectedPayPalProvider
        {
            get
            {
                return rblPayPalProvider.SelectedValue == "PayPalStandard"
                    ? "PayPalStandard"
                    : "PayPalCheckout";
            }
        }

        private void LoadPayPalControl()
        {
            trPayPalProvider.Visible = chkAcceptPaypal.Checked;
            // The retirement notice appears only when PayPal is accepted and the Standard provider
            // is chosen.
            lblPayPalStandardRetiring.Visible = chkAcceptPaypal.Checked
                                                && SelectedPayPalProvider == "PayPalStandard";

            // The PayPal placeholder is emptied, and then holds at most one provider control,
            // which is present only while the PayPal box is checked.
            plcPaypal.Controls.Clear();
            if (chkAcceptPaypal.Checked)
                plcPaypal.Controls.Add(SetUpPaymentGatewayControl(SelectedPayPalProvider));
        }

        /// <summary>
        /// Builds paths from the provider name. For "Stripe", the control is ControlPath +
        /// "Providers/Checkout/Stripe/StripeAdmin.ascx" and its resources are
        /// ".../Stripe/App_localresources/StripeAdmin.ascx.resx".
        /// </summary>
        private PaymentAdminControlBase SetUpPaymentGatewayControl(string gatewayName)
        {
            var paymentGateway =
                (PaymentAdminControlBase)
                LoadControl(
                    string.Format("{0}Providers/Checkout/{1}/{1}Admin.ascx", ControlPath,
                                  gatewayName));

            paymentGateway.ModuleConfiguration = ModuleConfiguration;
            paymentGateway.ParentControl = this;
            paymentGateway.LocalResourceFile =
                DotNetNuke.Common.Globals.ResolveUrl(string.Format(
                    "{0}Providers/Checkout/{1}/App_localresources/{1}Admin.ascx.resx",
                    ControlPath,
                    gatewayName));
            // Using the provider name as the ID is what lets lnkSave_Command find this control
            // again with FindControl.
            paymentGateway.ID = gatewayName;
            // LoadSettings runs only after the configuration, parent and resource file are set, so
            // the provider reads its settings with that context in place.
            paymentGateway.LoadSettings();
            return paymentGateway;
        }

        protected void chkAcceptPaypal_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the PayPal area so the provider row, the notice and the loaded control
            // follow the checkbox.
            LoadPayPalControl();
        }

        protected void rblPayPalProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Swaps the loaded PayPal control for the newly chosen provider.
            LoadPayPalControl();
        }
        #endregion

        protected void ddlPaymentGateways_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the gateway placeholder, and the PayPal one with it, for the newly selected
            // gateway.
            LoadPaymentPaymentGateways();
        }
    }
}
