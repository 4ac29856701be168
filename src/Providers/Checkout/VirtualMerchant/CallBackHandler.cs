/*
 * HTTP handler the Virtual Merchant gateway posts back to. It lets VirtualMerchantController
 * record the result, then redirects the browser to the URL that call returns.
 */
using System.Web;

namespace EventPlannerModule.Providers.Checkout.VirtualMerchant
{

    public class CallbackHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string callBackUrl = "";
            VirtualMerchantController.HandleCallBack(context, out callBackUrl);
            context.Response.Redirect(callBackUrl);
        }

        public bool IsReusable
        {
            // The handler instance is never reused across requests.
            get { return false; }
        }
    }
}
