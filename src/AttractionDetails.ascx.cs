/*
 * Renders one attraction's detail page from a layout template; the attraction id comes from the
 * query string, and a missing or archived attraction redirects to the calendar. For a found one it
 * sets the page title and exposes map coordinates through Latitude and Longitude. It then fills
 * the attraction's rendering context and parses the configured template into phControl, with
 * attraction.ProcessToken handling tokens. A back link returns to the previous page when the
 * visitor came from the same host, and goes to the attractions list otherwise.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.Model;
using EventPlannerModule.Data;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.BLL.TemplateEngine;
using System.Web;
using System.Globalization;
using DotNetNuke.Services.Localization;
using EventPlannerModule.WebControls;
using System.Threading;
using System.Dynamic;

namespace EventPlannerModule
{
    public class AttractionDetails : EventControlBase
    {
        protected PlaceHolder phControl;
        protected HyperLink hypPreviousPage;

        public Attraction AttractionObject { get; set; }
        
        
        public string Latitude { get; set; }
        public string Longitude { get; set; }    
        protected void Page_Load(object sender, EventArgs e)
        {
            // All of the work happens on the first request; postbacks skip it.
            if(!IsPostBack)
            {
                var nav = new NavigationWrapper(Request.QueryString);

                var attraction = Attraction.SingleOrDefault(x => x.AttractionId == nav.AttractionId);
                AttractionObject = attraction;
                

                if (attraction != null)
                {
                    //set the title
                    BasePage.Title = attraction.AttractionName;


                    // Coordinates are read only when CanDisplayOnMap holds, and they are formatted
                    // with en-US so the decimal separator is a dot: 51.5 stays '51.5' even where
                    // the page culture would write '51,5'.
                    if (attraction.CanDisplayOnMap)
                    {
                        Longitude = attraction.Longitude.Value.ToString(new CultureInfo("en-US"));
                        Latitude = attraction.Latitude.Value.ToString(new CultureInfo("en-US"));
                    }
                }

                // The redirect ends the response, so template rendering below never runs for a
                // missing or archived attraction.
                if (attraction == null || attraction.IsArchived)
                {
                    nav = new NavigationWrapper()
                    {
                        BookingId = Null.NullInteger,
                        EventEndDate = Null.NullDate,
                        EventId = Null.NullInteger,
                        EventStartDate = Null.NullDate,
                        Mid = Null.NullInteger,
                        PageId = "Calendar",
                        TabId = TabId
                    };
                    Response.Redirect(nav.GetNavigationUrl(), true);
                    
                }
                

                var sb = new StringBuilder();
                // Loads the template file named by AttractionDetailsTemplate from the module's
                // Template/Layout folder; when none is found, nothing is rendered and the back
                // link is left unset.
                var te = TemplateController.GetTemplate(System.Web.HttpContext.Current.Server.MapPath(@"~/desktopmodules/EventPlannerModule/Template/Layout"),
                                                         EventPlannerSettings.AttractionDetailsTemplate,
                                                             true);

                if (te != null)
                {
                    // The invariant culture's name is empty, so it falls back to en-US; any named
                    // culture such as fr-FR is used as is.
                    var culture = "en-US";
                    if (!string.IsNullOrEmpty(Thread.CurrentThread.CurrentCulture.ToString()))
                        culture = Thread.CurrentThread.CurrentCulture.ToString();
                  
                    //find out what culture we need to render
                    attraction.CurrentCulture = new CultureInfo(culture);

                    // Set before ParseTemplate, so the rendering context is in place when the
                    // template's tokens are processed.
                    attraction.TabId = TabId;
                    attraction.ModuleSettings = EventPlannerSettings;
                    attraction.PortalId = PortalId;
                    attraction.RenderingDetailsPage = true;
                    phControl.Controls.Add(TemplateController.ParseTemplate<object>(te, this, new ProcessTokenDelegate(attraction.ProcessToken), attraction));                  

                    var navigation = new NavigationWrapper()
                        {
                            BookingId = Null.NullInteger,
                            EventEndDate = Null.NullDate,
                            EventId = Null.NullInteger,
                            EventStartDate = Null.NullDate,
                            Mid = Null.NullInteger,                            
                            TabId = TabId,
                            PageId = "ListAttractions"
                        };

                    //determine if we want to navigate forward or back
                    if (Request.UrlReferrer != null && !string.IsNullOrEmpty(Request.UrlReferrer.AbsoluteUri))
                    {
                        // The referrer's host is compared with this page's host. A same-host
                        // visitor goes back through browser history, while one arriving from
                        // another site, or with no referrer, gets a link to ListAttractions.
                        var url = new Uri(Request.Url.AbsoluteUri);

                        if (Request.UrlReferrer.Host == url.Host)
                            hypPreviousPage.NavigateUrl = "javascript:history.back();";
                        else
                            hypPreviousPage.NavigateUrl = navigation.GetNavigationUrl();
                    }
                    else
                    {                        
                        hypPreviousPage.NavigateUrl = navigation.GetNavigationUrl();
                    }                    
                }
            }
        }

     }
}
