using System.Web;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Providers.Checkout
{
    /// <summary>
    /// A site's own payment gateway, named as "Type, Assembly" by the CustomCheckoutInterface custom control setting.
    /// Checkout sends the booker to pay; HandleRemoteCallBack takes the gateway's return to the booking page.
    /// </summary>
    public interface ICheckout
    {
        void Checkout(EventBooking booking, HttpContext context);

        EventBooking HandleRemoteCallBack(EventBooking booking, HttpContext context, out string errorMessage);
    }
}
