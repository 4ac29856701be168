using System;
using System.Web.Hosting;
using System.Web;
using System.IO;

namespace EventPlannerModule.BLL.Scheduler
{
    /// <summary>
    /// Please see this conversation for the origins of this approach
    /// http://www.dotnetnuke.com/Community/Forums/tabid/795/forumid/147/threadid/357802/scope/posts/Default.aspx
    /// </summary>
    public class SchedulerHttpContext
    {
        /// <summary>
        /// The SchedulingProvider.Instance().AddHistory() function references HttpContext.Current.Request.Url, which 
        /// does not exist in scheduled tasks.  This function uses some voodoo to simulate a request to enable this 
        /// function to succeed.
        /// </summary>
        public static void SetHttpContextWithSimulatedRequest()
        {
            // Generate a virtual path to a page that doesn't exist
            string nonExistingPage = (HttpRuntime.AppDomainAppVirtualPath + "/default.aspx").TrimStart(new[] { '/' });

            StringWriter stringWriter = new StringWriter();
            SimpleWorkerRequest workerRequest = new SimpleWorkerRequest(nonExistingPage, "", stringWriter);
            HttpContext.Current = new HttpContext(workerRequest);
        }    
    }
}
