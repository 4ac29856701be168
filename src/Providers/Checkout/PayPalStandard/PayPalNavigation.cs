using System.Collections.Specialized;

namespace EventPlannerModule.Providers.Checkout.PayPalStandard
{
    /// <summary>The PayPal Standard values on the booking page's address: why the buyer (or PayPal) came back.</summary>
    public class PayPalNavigation
    {
        public PayPalNavigation(NameValueCollection queryString)
        {
            GatewayExit = queryString["GatewayExit"] ?? string.Empty;
        }

        /// <summary>return, cancel, or notify for PayPal's payment notification (IPN).</summary>
        public string GatewayExit { get; private set; }
    }
}
