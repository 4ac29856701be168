/*
 * Renders a paged list of attractions from an events calendar module, using the templates chosen
 * in this widget's settings. Page_Load checks the stored widget and either shows an error label or
 * calls LoadAttractions. LoadAttractions gets the list from GetAttractionData, which may shuffle
 * and filter it, then takes one page and passes it to the layout template. The template engine
 * calls ProcessToken for each token, and the ATTRACTIONDETAILS token renders each attraction on
 * the page through a second, per-item template.
 */
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Users;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.EventWidget;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.Data;
using System;
using System.Dynamic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.BLL.Attractions;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using EventPlannerModule.Extensions;
using DotNetNuke.Web.Client.ClientResourceManagement;

namespace EventPlannerModule
{

    public partial class AttractionsWidget : PortalModuleBase
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration(DotNetNuke.Framework.JavaScriptLibraries.CommonJs.jQuery);
            DotNetNuke.Framework.JavaScriptLibraries.JavaScript.RequestRegistration(DotNetNuke.Framework.JavaScriptLibraries.CommonJs.jQueryUI);

            EventPlannerModule.BLL.CSSTools.AddCss(Page, this.PortalId, false);

            // the content is built on every load, postbacks of other modules on the page included
            {
                pnlErrorMessage.Controls.Clear();
                // A missing widget record means settings were never saved for this tab module. A
                // record that fails HasValidEventPlannerSettings gets a different message. In both
                // cases no content is built.
                if (EventWidget == null)
                {
                    pnlErrorMessage.Controls.Add(new Label() { Text = Localization.GetString("lblNoSettings", this.LocalResourceFile) });
                }
                else if (!EventWidget.HasValidEventPlannerSettings)
                {
                    pnlErrorMessage.Controls.Add(new Label() { Text = Localization.GetString("lblInvalidSettings", this.LocalResourceFile) });
                }
                else
                {
                    pnlErrorMessage.Visible = false;
                    LoadAttractions();
                }
            }
        }

        private AttractionWidget EventWidget
        {
            get
            {
                // Each read fetches the widget by TabModuleId again, and nothing is cached in this
                // class, so one request reads it several times.
                return AttractionWidget.GetEventWidgetByTabModuleId(this.TabModuleId);
            }
        }


        private void LoadAttractions()
        {
            var template = TemplateController.GetTemplate(
               HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"),
               this.EventWidget.Template, true);

            if (template != null)
            {
                var attractions = GetAttractionData();
                int pageNo = 0;
                if (!String.IsNullOrEmpty(this.Request["page"]))
                {
                    // The page number is zero-based. A value that does not parse leaves pageNo at
                    // 0, so the first page is shown.
                    int.TryParse(this.Request["page"], out pageNo);
                }
                var maxRowsPerPage = 10;
                dynamic data = new ExpandoObject();

                // Example: page=2 skips 20 and takes 10, giving items 21 to 30. A negative page
                // skips nothing, because Skip treats a negative count as zero.
                data.Attractions = attractions.Skip(pageNo * maxRowsPerPage).Take(maxRowsPerPage).ToList();
                // TotalItems counts the whole filtered list, not just the current slice, so the
                // template can work out the number of pages.
                data.TotalItems = attractions.Count();
                data.CurrentPage = pageNo;
                data.PageSize = maxRowsPerPage;
                
                phContent.Controls.Add(TemplateController.ParseTemplate<ExpandoObject>(template,
                  this, ProcessToken, (ExpandoObject)data));
            }
        }

        private IEnumerable<Attraction> GetAttractionData()
        {
            // download all attractions for the module
            IList<Attraction> attractions = Attraction.GetAllAttractions((int)this.EventWidget.ModuleIdOfEventsCalendar, false);

            // The shuffle runs before the category filter, and Where keeps the shuffled order.
            if (EventWidget.RandomOrder)
            {
                attractions = RandomAttractions.RandomizeList(ModuleId, attractions).ToList();
            }

            // Filter by category
            if (this.EventWidget.CategoryId > 0)
            {
                // Only a positive CategoryId filters. The settings page stores -1 for "--none--".
                attractions = attractions.Where(x => x.IsAttractionAssignedToCategory(this.EventWidget.CategoryId)).ToList();
            }

            return attractions;
        }

        private string ProcessToken(string tokenName, object data)
        {
            dynamic tokenData = data;
            IList<Attraction> attractions = tokenData.Attractions;
            int currentPage = (int)tokenData.CurrentPage;
            int totalItems = (int)tokenData.TotalItems;

            // Tokens match case-insensitively because of ToUpper. Any other token is returned as
            // its own name.
            switch (tokenName.ToUpper())
            {               
                case "ATTRACTIONDETAILS":
                    PlaceHolder placeHolder = new PlaceHolder();
                    foreach (Attraction d in attractions)
                    {
                        string browserCulture = "en-US";
                        // An empty culture name, which the invariant culture gives, falls back to
                        // en-US.
                        if (!String.IsNullOrEmpty(System.Threading.Thread.CurrentThread.CurrentCulture.ToString()))
                            browserCulture = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
                        d.CurrentCulture = new System.Globalization.CultureInfo(browserCulture);
                        d.TabId = EventWidget.PageIdOfEventsCalendar;
                        d.ModuleSettings = EventWidget.EventPlannerSettings;
                        d.PortalId = PortalId;
                        d.RenderingDetailsPage = false;
                        // The details template is looked up again for each attraction. If it is
                        // not found, that attraction adds nothing.
                        var tempLayout = TemplateController.GetTemplate(
                          HttpContext.Current.Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"),
                          this.EventWidget.EventDetailsTemplate, true);
                        if (tempLayout != null)
                        {
                            // Each attraction resolves the details template's tokens through its
                            // own ProcessToken, using the culture, calendar page, settings and
                            // portal set just above.
                            placeHolder.Controls.Add(TemplateController.ParseTemplate<Attraction>(tempLayout,
                              this, d.ProcessToken, d));
                        }
                    }

                    return placeHolder.RenderToHtmlString();
                default:
                    return tokenName;
            }
        }

    }
}
