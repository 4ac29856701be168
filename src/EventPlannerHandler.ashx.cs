/*
 * Answers AJAX requests. AjaxActionFactory picks an action from the request, the action produces
 * the response text, and the handler writes that text with caching turned off. It sets a JSON
 * content type only when the action reports IsJson.
 */
using System;
using System.Web;
using System.Web.SessionState;
using EventPlannerModule.BLL.Ajax;
using System.Web.Services;

namespace EventPlannerModule
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class EventPlannerHandler : IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.Clear();
            // No-cache, no-store and an expiry far in the past stop browsers and proxies from
            // reusing the output.
            context.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            context.Response.Cache.SetNoStore();
            context.Response.Cache.SetExpires(DateTime.MinValue);

            AjaxAction action = AjaxActionFactory.CreateAction(context.Request);
            string output = action.CreateOutput(context);
            if (action.IsJson)
            {
                context.Response.ContentType = "application/json";
            }
            
            context.Response.Write(output);
        }

        public bool IsReusable
        {
            get
            {
                // False tells ASP.NET not to reuse this handler instance for another request.
                return false;
            }
        }
    }
}
